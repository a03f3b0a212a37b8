// Stand-in for the outside runtime library that src/MyType.cs was generated against:
// only the members that it calls, on the plain console in place of the library's window and dialogs.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace numbers {

  // A number, or a string where text is set.
  public class value {
    internal double number;
    internal string text;

    public value _deep_clone() {
      return (value)MemberwiseClone();
    }
  }
}

class numbers_pkg {

  public static numbers.value make_value__2(double number) {
    return new numbers.value { number = number };
  }

  public static numbers.value make_string_value(string text) {
    return new numbers.value { text = text };
  }

  public static string string_of(numbers.value v) {
    return v.text ?? v.number.ToString(CultureInfo.InvariantCulture);
  }

  public static string msstring_image(numbers.value v) {
    return string_of(v);
  }

  public static bool Ogt(numbers.value left, numbers.value right) {
    return left.number > right.number;
  }

  // The sum of two numbers; where either side is a string, the two texts joined.
  public static numbers.value Oadd(numbers.value left, numbers.value right) {
    if (left.text != null || right.text != null) {
      return make_string_value(string_of(left) + string_of(right));
    }
    return make_value__2(left.number + right.number);
  }
}

class ada_interpreter_pkg {

  // The stand-in holds nothing that needs readying.
  public static void adainit() {
  }
}

class ada_runtime_pkg {

  // Asks on the console until a number is typed; ends the program when input ends.
  public static numbers.value prompt_dialog(string prompt, bool _) {
    while (true) {
      Console.Write(prompt);
      string line = Console.ReadLine();
      if (line == null) {
        Environment.Exit(1);
      }
      if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out double number)) {
        return numbers_pkg.make_value__2(number);
      }
    }
  }
}

namespace raptor {

  public class Value_2D_Array {
    private readonly Dictionary<(int, int), numbers.value> cells = new Dictionary<(int, int), numbers.value>();

    // Stores the value at a 1-based row and column.
    public void Set_Value(numbers.value row, numbers.value column, numbers.value v) {
      cells[((int)row.number, (int)column.number)] = v._deep_clone();
    }
  }

  public class Runtime {

    public static void consoleWrite(string text) {
      Console.Write(text);
    }

    public static void consoleWriteln(string text) {
      Console.WriteLine(text);
    }
  }
}

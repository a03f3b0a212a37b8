/*
 * Asks the user for a row count and a column count, then fills a two-dimensional array row by row
 * with consecutive numbers starting at 1. Each number is printed in brackets as it is stored, and
 * each row ends with a line break.
 */
using System;








class MyType {

  // Shared random number generator

  internal static System.Random random_generator;

  public static void Main() {

    // Initialize shared random number generator

    random_generator = new System.Random();

    // Initialize Ada library.

    ada_interpreter_pkg.adainit();

    numbers.value rows = new numbers.value();
    numbers.value columns = new numbers.value();
    string prompt;
    numbers.value row = new numbers.value();
    numbers.value column = new numbers.value();
    numbers.value counter = new numbers.value();
    raptor.Value_2D_Array matrix = new raptor.Value_2D_Array();
    rows = numbers_pkg.make_value__2(0d)._deep_clone();
    columns = numbers_pkg.make_value__2(0d)._deep_clone();
    prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁNTAS FILAS DESEAS? "));
    rows = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
    prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁNTAS COLUMNAS DESEAS? "));
    columns = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
    row = numbers_pkg.make_value__2(1d)._deep_clone();
    column = numbers_pkg.make_value__2(1d)._deep_clone();
    counter = numbers_pkg.make_value__2(1d)._deep_clone();
    // Cell (1,1) starts at zero, and the first inner pass overwrites it when both counts are at
    // least 1.
    matrix.Set_Value(row, column, numbers_pkg.make_value__2(0d));
    // The row index runs from 1 through rows inclusive, because Ogt breaks only once row exceeds
    // rows.
    while (true) {
      if (numbers_pkg.Ogt(row, rows)) {
        break;
      }
      while (true) {
        if (numbers_pkg.Ogt(column, columns)) {
          break;
        }
        // The counter is never reset, so 2 rows and 3 columns give 1,2,3 then 4,5,6.
        matrix.Set_Value(row, column, counter);
        raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), counter), numbers_pkg.make_string_value(" ] "))));
        counter = numbers_pkg.Oadd(counter, numbers_pkg.make_value__2(1d))._deep_clone();
        column = numbers_pkg.Oadd(column, numbers_pkg.make_value__2(1d))._deep_clone();
      }
      row = numbers_pkg.Oadd(row, numbers_pkg.make_value__2(1d))._deep_clone();
      // Without this reset, column would already exceed columns and every later row would be
      // skipped.
      column = numbers_pkg.make_value__2(1d)._deep_clone();
      // An empty string passed to consoleWriteln ends the printed row.
      raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
    }
  }
}

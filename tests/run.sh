#!/usr/bin/env bash
# Builds the program, runs it on typed answers and checks what it prints.
cd "$(dirname "$0")/.." || exit 1
dotnet build -v q -nologo || exit 1
passed=0 failed=0
prompts=" ¿CUÁNTAS FILAS DESEAS?  ¿CUÁNTAS COLUMNAS DESEAS? "

check() { # name, answers, expected output
  if [ "$(printf "$2" | dotnet run --no-build)" == "$3" ]; then
    passed=$((passed + 1))
  else
    failed=$((failed + 1)); echo "FAILED: $1"
  fi
}

check "2 rows, 3 columns count on across the rows" '2\n3\n' \
  "$prompts [ 1 ]  [ 2 ]  [ 3 ] "$'\n'" [ 4 ]  [ 5 ]  [ 6 ] "
check "0 rows print no cell" '0\n3\n' "$prompts"

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]

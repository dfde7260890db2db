#!/bin/bash
# Drives the built menu in a pseudo-terminal (Console.ReadKey needs one) and checks its answers.
cd "$(dirname "$0")/.."
dotnet build -nologo -v q -o bin/test || exit 1
out=$(set -o pipefail; printf 'PVxk' | timeout 60 script -qec "dotnet bin/test/Program.dll" /dev/null | tr -d '\r')
code=$?
pass=0 fail=0
check() { if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1: got '$2', want '$3'"; fi; }
check "menu shown" "$(grep -c 'Zvolte si operaci:$' <<< "$out")" 4
check "menu lines" "$(grep -cE '^(p - Přidej nového studenta do seznamu|v - Výpis seznamu studentů|k - Konec)$' <<< "$out")" 12
check "answers" "$(grep -xE 'Přidej|Výpis|Konec' <<< "$out" | tr '\n' ' ')" "Přidej Výpis Konec "
check "x shows menu again" "$(grep -A1 '^x$' <<< "$out")" "x
Zvolte si operaci:"
check "ends with 0" "$code" 0
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]

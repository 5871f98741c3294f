#!/usr/bin/env bash
# Builds the helper, runs it as a user would with a HOME of its own, and checks what it prints and writes.
cd "$(dirname "$0")/.." && dotnet build -v q >/dev/null || exit 1
dir=$PWD/bin/Debug/net48 pass=0 fail=0
run() {
	out=$(HOME=$1 MONO_IOMAP=all mono "$dir/CreatePracticeShortCut.exe"); code=$?
}
match() {
	[[ $1 == $2 ]]
}
ok() {
	if "$@"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $*"; fi
}

h=$(mktemp -d) && mkdir "$h/Desktop" && run "$h"
ok [ "$code $out" = "0 Success: Practice Shortcut Created" ]
ok match "$(cat "$h"/Desktop/*.lnk)" "$dir\\\\*.exe
/Practice
$dir
* Practice Version"

run "$(mktemp -d)"
ok [ "$code $out" = "255 ERROR: Practice Shortcut Creation Failed" ]

echo "$pass passed, $fail failed"
[ $fail = 0 ]

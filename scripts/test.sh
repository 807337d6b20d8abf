#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono and Xvfb; the last line reads
# "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build NortaBex.sln -nologo -v q -clp:ErrorsOnly || exit 1
# The tests start from a new database each run.
scripts/db.sh melvinix_test && mariadb -e "DROP DATABASE melvinix_test" && scripts/db.sh melvinix_test || exit 1
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
dll=tests/NortaBex.Tests/bin/Debug/net48/NortaBex.Tests.dll
out=$(mktemp)
# Mono's file dialogs stop on a message box when the desktop folder is missing.
mkdir -p "$HOME/Desktop"
MONO_IOMAP=all timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$dll" -xml "$out.xml" "$@"
rc=$?
read -r total failed errors skipped < <(python3 - "$out.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try: a = ET.parse(sys.argv[1]).getroot().find("assembly").attrib
except Exception: a = {}
print(a.get("total", 0), a.get("failed", 0), a.get("errors", 0), a.get("skipped", 0))
PY
)
rm -f "$out" "$out.xml"
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$((failed + errors))" -eq 0 ]

#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests under Xvfb and prints "N passed, N failed".
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The printer stand-in (stubs/printer/xdg-open) receives what the program prints.
export PATH="$PWD/../stubs/printer:$PATH"
dotnet build -c Release Tests.csproj 2>&1 | grep -E ' error |Build succeeded|Warn.*as error' | sort -u
[ "${PIPESTATUS[0]}" -eq 0 ] || { echo "build failed"; exit 1; }
# The runner runs beside the tests, in their own AppDomain (the program reads its entry assembly) and with their config.
out=bin/Release/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/{xunit.console.exe,xunit.abstractions.dll,xunit.runner.*.dll} $out/
cp $out/Tests.dll.config $out/xunit.console.exe.config
rm -f results.xml
# Mono's file dialogs keep their last folder under $HOME and, when that folder is gone (a finished test's), open on
# ~/Desktop and refuse to save while it is missing: each run gets a HOME of its own, with a Desktop.
home=$(mktemp -d)
mkdir "$home/Desktop"
HOME=$home xvfb-run -a -s "-screen 0 1280x1024x24" mono $out/xunit.console.exe $out/Tests.dll -nologo -noshadow -appdomains denied -parallel none -xml results.xml "$@"
rc=$?
rm -rf "$home"
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {a.get('failed')} failed")
PY
exit $rc

#!/usr/bin/env bash
# Builds the program and its tests, starts the SQL Server stand-in, and runs every test with
# Mono under Xvfb (a window manager gives the windows focus, as a desktop does).
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
dotnet build -nologo -v q tests/ModelosWord.Tests/ModelosWord.Tests.csproj
bash stubs/SqlServer/start.sh
trap 'bash stubs/SqlServer/stop.sh' EXIT
out=tests/ModelosWord.Tests/bin/Debug/net48
export LANG=es_AR.UTF-8 MONO_IOMAP=all PATH="$top/stubs/word:$PATH"
xvfb-run -a -s '-screen 0 1400x900x24' bash -c \
  "matchbox-window-manager -use_titlebar no & mono $out/xunit.console.exe $out/ModelosWord.Tests.dll -noshadow -xml $out/resultado.xml $*" \
  || fallo=1
grep -o 'passed="[0-9]*" failed="[0-9]*"' $out/resultado.xml | head -n 1 | sed -E 's/passed="([0-9]*)" failed="([0-9]*)"/Tests: \1 passed, \2 failed/'
exit ${fallo:-0}

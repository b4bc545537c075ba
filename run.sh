#!/usr/bin/env bash
# Starts the program for a case: ./run.sh [asunto jurisdiccion registro [inicio|word]]
# (default: the example case 125, Buenos Aires province, the deed flow). It builds the program,
# starts the SQL Server stand-in, and opens the case's window under Xvfb with a
# window manager (`import -window root` from imagemagick takes a picture of it).
set -e
top=$(cd "$(dirname "$0")" && pwd)
cd "$top"
dotnet build -nologo -v q src/ModelosWord.csproj
bash stubs/SqlServer/start.sh
trap 'bash stubs/SqlServer/stop.sh' EXIT
export LANG=es_AR.UTF-8 MONO_IOMAP=all PATH="$top/stubs/word:$PATH"
[ $# -gt 0 ] || set -- 125 1 1
xvfb-run -a -s '-screen 0 1400x900x24' bash -c \
  "matchbox-window-manager -use_titlebar no & cd src/bin/Debug/net48 && mono ModelosWord.exe $*"

#!/bin/bash
# Starts the program: builds it if needed, starts the database (db/start.sh, 127.0.0.1:3316) and runs
# 001_Zendator/bin/Debug/Zendator.exe under Mono (under xvfb-run when there is no display).
# Log in as admin / admin.
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
cd "$ROOT"
EXE="$ROOT/001_Zendator/bin/Debug/Zendator.exe"

# Build when the program is missing or a source/project file is newer than it.
if [ ! -f "$EXE" ] || [ -n "$(find 001_Zendator 002_ZendatorLMS 003_ZendatorLMS 004_MELNEMEXSecurityServiceCaller \
      005_MELNEMEXFramework 006_MELNEMEXSecurity stubs Directory.Build.props \
      \( -name '*.cs' -o -name '*.csproj' -o -name '*.config' -o -name '*.props' -o -name '*.resx' \) \
      -not -path '*/bin/*' -not -path '*/obj/*' -newer "$EXE" -print -quit)" ]; then
  echo "run: building 001_Zendator/Zendator.csproj"
  dotnet build 001_Zendator/Zendator.csproj
fi

bash db/start.sh

export MONO_IOMAP=all
cd "$(dirname "$EXE")"
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a mono Zendator.exe "$@"
else
  exec mono Zendator.exe "$@"
fi

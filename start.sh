#!/usr/bin/env bash
# Builds if needed and starts BraveDor.exe from its output folder (under xvfb-run where no display is set).
set -eu
cd "$(dirname "$0")"
out=BraveDor/bin/Debug
if [ ! -f "$out/BraveDor.exe" ]; then
  dotnet build BraveDor.sln -nologo -v q -clp:ErrorsOnly
fi
cd "$out"
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono BraveDor.exe "$@"
fi
exec mono BraveDor.exe "$@"

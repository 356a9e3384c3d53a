#!/bin/sh
# Stand-in for Windows' explorer.exe, which the program starts to show a folder (after a PDA
# collection). Copied beside BraveDor.exe as explorer.exe, where Mono's Process.Start finds it from
# the program's working folder. It hands the folder on to the desktop's file browser (xdg-open)
# where there is one, else lists the folder's files.
if command -v xdg-open >/dev/null 2>&1; then
  exec xdg-open "$1"
fi
ls -lR "$1"

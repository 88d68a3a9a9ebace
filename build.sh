#!/bin/bash
# Builds Screen2Dream, the host stand-ins in stubs/ and the tests, then runs the tests under Xvfb
# with a HOME (registry, Desktop) and a windir of their own.
set -e
cd "$(dirname "$0")"
mkdir -p stubs/lib
gcc -shared -fPIC -o stubs/lib/libhost.so stubs/host.c -lgdiplus
for name in User32.dll user32.dll shell32.dll; do ln -sf libhost.so "stubs/lib/lib$name.so"; done
xbuild /nologo /v:minimal tests/Screen2Dream.Tests.csproj
export HOME=$(mktemp -d)
trap 'rm -rf "$HOME"' EXIT
cp -r tests/data/Desktop "$HOME/"
source stubs/env.sh
export windir="$PWD/tests/data/windows"
xvfb-run -a nunit-console -nologo -noresult tests/bin/Debug/Screen2Dream.Tests.dll

#!/bin/bash
# Starts Screen2Dream on Mono with the Windows host stand-ins (build it first with ./build.sh).
cd "$(dirname "$0")" && source stubs/env.sh && exec mono src/bin/Debug/Screen2Dream.exe "$@"

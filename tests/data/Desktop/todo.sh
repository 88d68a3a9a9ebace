#!/bin/sh
# A program on the test Desktop: opening it from the tray menu runs it, and it records its path.
echo "$0" >> "$HOME/open.log"

# Sourced by start.sh and build.sh: points Mono at the Windows host stand-ins in stubs/
# and makes the Desktop folder and the registry's Run key, which Windows always has.
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
export MONO_IOMAP=all windir="$stubs/windows" LD_LIBRARY_PATH="$stubs/lib${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
mkdir -p "$HOME/Desktop" "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"

# Sourced by test.sh and start.sh: installs what a clean machine lacks (Debian's packages), builds
# the program, its tests and the stand-ins, and exports what the stand-ins need.
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"

PACKAGES="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth gcc python3"
missing=""
for package in $PACKAGES; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    echo "Installing:$missing"
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

# The serial line's modem-control stand-in, preloaded into the program's process
mkdir -p "$ROOT/stubs/bin"
gcc -shared -fPIC -O2 -Wall -o "$ROOT/stubs/bin/libmodem_lines.so" "$ROOT/stubs/serial-line/modem_lines.c" -ldl
export LPU_MODEM_LINES="$ROOT/stubs/bin/libmodem_lines.so"
# Windows' Notepad stand-in
export PATH="$ROOT/stubs:$PATH"

dotnet build "$ROOT/stubs/port-list/PortListStandIn.csproj" -nologo -v q
dotnet build "$ROOT/tests/LPU_TalteVia_Remote.Tests/LPU_TalteVia_Remote.Tests.csproj" -nologo -v q

#!/usr/bin/env bash
# Starts the stand-in LPU on COM7, then the program with the stand-ins, in the ignored folder run/
# (under Xvfb on display :99 where no display is set).
source "$(dirname "$0")/prepare.sh"
mkdir -p "$ROOT/run"
cd "$ROOT/run"
python3 "$ROOT/stubs/lpu-unit/lpu_unit.py" --port COM7 --dir . &
LPU_PID=$!
trap 'kill $LPU_PID ${XVFB_PID:-} 2>/dev/null' EXIT
if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:99
    Xvfb :99 -screen 0 1280x1024x24 &
    XVFB_PID=$!
    sleep 1
fi
LD_PRELOAD="$LPU_MODEM_LINES" mono "$ROOT/stubs/port-list/bin/Debug/net48/PortListStandIn.exe" COM7

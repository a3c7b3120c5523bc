#!/usr/bin/env bash
# Installs what is missing, builds, and runs all tests (under Xvfb, with the stand-ins).
source "$(dirname "$0")/prepare.sh"
cd "$ROOT"
LD_PRELOAD="$LPU_MODEM_LINES" xvfb-run -a -s "-screen 0 1280x1024x24" \
    dotnet test tests/LPU_TalteVia_Remote.Tests/LPU_TalteVia_Remote.Tests.csproj --no-build -nologo

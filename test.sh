#!/usr/bin/env bash
# Builds everything, loads the database and runs the tests under Mono (see the README).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# the forms' own font metrics: AR PL UMing as the default sans-serif (fonts.conf)
export FONTCONFIG_FILE="$PWD/fonts.conf"
bash database/load.sh
dotnet build GMIS.slnx -c Release -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
  # a free display, named in the file once the server is ready for clients
  display_file=$(mktemp)
  Xvfb -displayfd 3 -screen 0 1280x1024x24 3>"$display_file" >/dev/null 2>&1 &
  xvfb_pid=$!
  trap 'kill $xvfb_pid 2>/dev/null || true; rm -f "$display_file"' EXIT
  for _ in $(seq 100); do [ -s "$display_file" ] && break; sleep 0.1; done
  export DISPLAY=:$(head -1 "$display_file")
fi
mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/GMIS.Tests/bin/Release/GMIS.Tests.dll -noshadow -parallel none

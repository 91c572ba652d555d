#!/usr/bin/env bash
# Start command: starts the broker stand-in (unless it already answers), points the browser at it,
# and starts the program from its folder with the given arguments (no argument: Form1; form4; mw),
# under Xvfb when there is no display. With --test it runs the tests the same way instead.
set -u
here=$(cd "$(dirname "$0")" && pwd)
port=${BROKER_PORT:-47443} control=${BROKER_CONTROL_PORT:-47480}
export BROKER_CONTROL="http://127.0.0.1:$control"
if ! curl -sf "$BROKER_CONTROL/state" >/dev/null; then
  dotnet "$here/Broker/bin/Debug/net10.0/Broker.dll" --port=$port --control=$control &
  broker=$!
  trap 'kill $broker 2>/dev/null' EXIT
  for _ in $(seq 100); do curl -sf "$BROKER_CONTROL/state" >/dev/null && break; sleep 0.2; done
fi
rules="MAP pocketoption.com 127.0.0.1:$port, MAP p.finance 127.0.0.1:$port, MAP qxbroker.com 127.0.0.1:$port"
export WEBVIEW2_ADDITIONAL_BROWSER_ARGUMENTS="--host-resolver-rules=\"$rules\" --ignore-certificate-errors"
export MONO_IOMAP=all
run=(mono Program.exe "$@")
if [ "${1:-}" = --test ]; then
  run=(mono "$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)" "$here/../tests/Program.Tests/bin/Debug/net48/Program.Tests.dll" -noshadow "${@:2}")
fi
cd "$here/../src/bin/Debug/net48"
if [ -z "${DISPLAY:-}" ]; then
  xvfb-run -a -s "-screen 0 1280x1100x24" "${run[@]}"
else
  "${run[@]}"
fi

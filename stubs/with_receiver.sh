#!/usr/bin/env bash
# STAND-IN starter: brings up the receiver stand-in (stubs/receiver) on a pty pair and runs the
# given command beside it, with the pty shim (stubs/pty_shim.c) preloaded so that Mono's
# SerialPort can open a pty. The program's end of the line is /dev/ttyUSB_gnss (listed by
# SerialPort.GetPortNames); the receiver's log goes to stubs/bin/receiver.log.
#   usage: stubs/with_receiver.sh [--cold-start-delay ms] command [args...]
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$stubs/bin"
receiver_args=()
if [ "${1:-}" = "--cold-start-delay" ]; then
    receiver_args=(--cold-start-delay "$2")
    shift 2
fi

gcc -shared -fPIC -o "$stubs/bin/pty_shim.so" "$stubs/pty_shim.c" -ldl
dotnet build -v q -nologo "$stubs/receiver/receiver.csproj" >/dev/null

port=${GNSS_PORT:-/dev/ttyUSB_gnss}
receiver_end="$stubs/bin/receiver_pty"
socat "pty,raw,echo=0,link=$port" "pty,raw,echo=0,link=$receiver_end" &
socat_pid=$!
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$receiver_end" ] && break; sleep 0.1; done
mono "$stubs/receiver/bin/Debug/net48/receiver.exe" "$receiver_end" "${receiver_args[@]}" >"$stubs/bin/receiver.log" 2>&1 &
receiver_pid=$!
trap 'kill $receiver_pid $socat_pid 2>/dev/null || true' EXIT

export LD_PRELOAD="$stubs/bin/pty_shim.so${LD_PRELOAD:+:$LD_PRELOAD}"
"$@"

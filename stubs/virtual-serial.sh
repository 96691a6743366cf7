#!/usr/bin/env bash
# Stand-in for the serial device (there is no hardware here): a virtual serial port.
# It links a pseudo-terminal as COM3 (or $COMPORT) in DIR (default: the working directory);
# its far end echoes every byte back, like a TX-RX loopback plug. It builds and preloads
# modemlines.so, which Mono's SerialPort.Open needs on a pseudo-terminal, runs the command,
# stops the port when the command ends and passes on the command's exit code.
# usage: stubs/virtual-serial.sh [--dir DIR] command [args...]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dir=.
if [ "${1:-}" = "--dir" ]; then dir=$2; shift 2; fi
link="$dir/${COMPORT:-COM3}"
gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl
socat pty,link="$link",raw,echo=0 EXEC:cat &
port=$!
for _ in $(seq 50); do [ -e "$link" ] && break; sleep 0.1; done
export LD_PRELOAD="$here/modemlines.so${LD_PRELOAD:+:$LD_PRELOAD}"
rc=0
"$@" || rc=$?
kill "$port" 2>/dev/null || true
wait "$port" 2>/dev/null || true
exit "$rc"

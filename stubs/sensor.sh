#!/bin/bash
# Starts the sensor stand-in (the sensor is a device, not rebuilt): builds the pty shim and the
# stand-in when they are missing or older than their sources, makes a pty pair with socat,
# links the program's end as the port given (default /dev/ttyUSB0, where SerialPort.GetPortNames finds it) and runs the
# stand-in on the other end, its memory preloaded with the records given (default 2500); more
# arguments go on to the stand-in (its address, and memory frames to corrupt once).
# "sensor.sh --build" only builds. The program must then run with LD_PRELOAD=stubs/bin/ptyshim.so.
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
if [ ! "$here/bin/ptyshim.so" -nt "$here/ptyshim.c" ]; then
    gcc -shared -fPIC -O2 -o "$here/bin/ptyshim.so" "$here/ptyshim.c" -ldl
fi
if [ ! "$here/bin/SensorStandIn.exe" -nt "$here/SensorStandIn/Program.cs" ]; then
    dotnet build -c Release -o "$here/bin" "$here/SensorStandIn/SensorStandIn.csproj" >/dev/null
fi
[ "$1" = "--build" ] && exit 0
port=${1:-/dev/ttyUSB0}
end=$(mktemp -u /tmp/sensor-standin.XXXXXX)
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$end" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
while [ ! -e "$end" ] || [ ! -e "$port" ]; do sleep 0.1; done
mono "$here/bin/SensorStandIn.exe" "$end" "${2:-2500}" "${@:3}"

#!/bin/bash
# Starts the stand-ins for the devices SETLINE talks to (none of them is here):
#   - the controller (controleur.py): Modbus TCP on $HOTE:$PORT_TCP, RTU frames on $HOTE:$PORT_RTU;
#   - the serial line: a socat pty linked as $SETLINE_TTY (a name SerialPort.GetPortNames lists),
#     joined to the RTU port, restarted each time the program closes the port;
#   - built into $BUILD: libFTD2XX.so (the FTD2XX.dll stand-in, found through the dllmap
#     of SETLINE.exe.config) and libmodem.so (modem signals of the pty, for LD_PRELOAD).
# Use:  stubs/start.sh [memory file]      (default stubs/memoire.txt)   starts them, prints the pids
#       stubs/start.sh stop                                           stops what it started
# Settings (environment): SETLINE_TTY (/dev/ttyUSB0), PORT_TCP (502), PORT_RTU (5020),
# ADRESSE (own Modbus address, 1), BUILD (stubs/build), TRACE=1 (log each frame),
# HOTE (127.0.0.1; another 127.x.y.z lets a second set run beside the first: the program then
# names it as Ethernet device, and FTD2XX_RTU=$HOTE:$PORT_RTU points the USB stand-in at it).
# Then run SETLINE with LD_PRELOAD=$BUILD/libmodem.so and libFTD2XX.so beside SETLINE.exe
# (or LD_LIBRARY_PATH=$BUILD).
ICI=$(cd "$(dirname "$0")" && pwd)
BUILD=${BUILD:-$ICI/build}
SETLINE_TTY=${SETLINE_TTY:-/dev/ttyUSB0}
PORT_TCP=${PORT_TCP:-502}
PORT_RTU=${PORT_RTU:-5020}
ADRESSE=${ADRESSE:-1}
HOTE=${HOTE:-127.0.0.1}

if [ "$1" = stop ]; then
    [ -f "$BUILD/pids" ] && kill $(cat "$BUILD/pids") 2>/dev/null
    rm -f "$BUILD/pids"
    [ -L "$SETLINE_TTY" ] && rm -f "$SETLINE_TTY"
    exit 0
fi
MEMOIRE=${1:-$ICI/memoire.txt}
mkdir -p "$BUILD" || exit 1
gcc -shared -fPIC -O2 -o "$BUILD/libFTD2XX.so" "$ICI/ftd2xx.c" || exit 1
gcc -shared -fPIC -O2 -o "$BUILD/libmodem.so" "$ICI/modem.c" -ldl || exit 1

python3 -u "$ICI/controleur.py" --memoire "$MEMOIRE" --adresse "$ADRESSE" --hote "$HOTE" --port-tcp "$PORT_TCP" \
    --port-rtu "$PORT_RTU" ${TRACE:+--trace} > "$BUILD/controleur.log" 2>&1 &
echo $! > "$BUILD/pids"
for i in $(seq 50); do
    grep -q "^controleur:" "$BUILD/controleur.log" 2>/dev/null && break
    kill -0 "$(head -1 "$BUILD/pids")" 2>/dev/null || { cat "$BUILD/controleur.log"; exit 1; }
    sleep 0.1
done

# The pty ends when the program closes it: a new one is made under the same name.
[ -L "$SETLINE_TTY" ] && rm -f "$SETLINE_TTY"
( trap 'kill $SOCAT 2>/dev/null; wait $SOCAT; exit 0' TERM
  while :; do
      socat pty,raw,echo=0,link="$SETLINE_TTY",wait-slave tcp:"$HOTE":"$PORT_RTU" &
      SOCAT=$!
      wait $SOCAT
      sleep 0.1
  done ) > "$BUILD/socat.log" 2>&1 &
echo $! >> "$BUILD/pids"
for i in $(seq 50); do [ -L "$SETLINE_TTY" ] && break; sleep 0.1; done
[ -L "$SETLINE_TTY" ] || { echo "no serial line $SETLINE_TTY"; exit 1; }
echo "stand-ins up (pids $(tr '\n' ' ' < "$BUILD/pids")): TCP $HOTE:$PORT_TCP, RTU $HOTE:$PORT_RTU, serial $SETLINE_TTY, USB \"SETLINE-STUB-USB\""

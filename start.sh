#!/bin/bash
# Starts the program from the build output (out/) with its stand-ins: the platform server on
# 127.0.0.1:18080. Without a display it runs under xvfb-run.
cd "$(dirname "$0")"
export MONO_IOMAP=all
python3 stubs/platform/platform_server.py --port 18080 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null' EXIT INT TERM
sleep 1
if [ -n "$DISPLAY" ]; then
  mono out/DorlaTo.Start.exe "$@"
else
  xvfb-run -a mono out/DorlaTo.Start.exe "$@"
fi

#!/bin/bash
# Starts the program from the build output (out/) with its stand-ins on this machine: the
# platform server on 127.0.0.1:18080, the resources' FTP server (Debian's pyftpdlib) on
# 127.0.0.1:18021 sharing out/ftp, and the FTP server for action records on 127.0.0.1:18022
# sharing out/ftp-userdata. Without a display it runs under xvfb-run.
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The forms scale by font: out/fonts.conf gives them fonts measured as designed (README).
export FONTCONFIG_FILE="$PWD/out/fonts.conf"
export TEMP=${TEMP:-/tmp}
mkdir -p out/ftp/share out/ftp/upload
[ -f out/ftp/share/lesson.txt ] || { echo "Lesson plan for week one." > out/ftp/share/lesson.txt; echo "An old worksheet." > out/ftp/share/old.txt; head -c 8M /dev/zero > out/ftp/share/lecture.bin; }
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 18021 -d out/ftp -u platform -P platform -w >/dev/null 2>&1 &
FTP=$!
mkdir -p out/ftp-userdata
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 18022 -d out/ftp-userdata -u FTP_USER_PLACEHOLDER -P FTP_PASSWORD_PLACEHOLDER -w >/dev/null 2>&1 &
USERDATA=$!
python3 stubs/platform/platform_server.py --port 18080 --ftp-port 18021 &
SERVER=$!
trap 'kill $SERVER $FTP $USERDATA 2>/dev/null' EXIT INT TERM
sleep 1
# The Windows system tools that the tool box lists stand as empty placeholders in out/.
cd out
if [ -n "$DISPLAY" ]; then
  mono DorlaTo.Start.exe "$@"
else
  xvfb-run -a mono DorlaTo.Start.exe "$@"
fi

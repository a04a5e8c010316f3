#!/usr/bin/env bash
# Starts Alrovik.exe as a user runs it, after the build: on the X display in $DISPLAY (or on a new
# Xvfb display when there is none), with the stand-ins of stubs/ in place.
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!
  export DISPLAY=:98
  sleep 1
fi
# The sound-file web site and the news service, reached as a proxy.
python3 stubs/web/server.py 8085 tests/data tests/data/news.xml & server=$!
export http_proxy=http://127.0.0.1:8085 MONO_IOMAP=all PATH="$PWD/stubs/notepad:$PATH"
mono Alrovik/bin/Debug/net48/Alrovik.exe
kill $server ${xvfb:-} 2>/dev/null

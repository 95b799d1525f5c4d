#!/usr/bin/env bash
# Builds the app, starts the servers' stand-in, and runs the example on standard input; the
# servers stop when the example ends.
set -e
cd "$(dirname "$0")"
dotnet build EarnCal.sln -nologo -v q
mono stubs/Servers/bin/Debug/net48/Servers.exe &
servers=$!
trap 'kill $servers' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null; do
  kill -0 $servers
  sleep 0.2
done
http_proxy=http://127.0.0.1:8377 mono example/bin/Debug/net48/Example.exe

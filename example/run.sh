#!/usr/bin/env bash
# Builds and starts the stand-in services on 127.0.0.1:8730, then the host, which reads commands
# from standard input; the services stop when the host ends.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/AbsServer -v q -nologo >&2
dotnet build example/Host -v q -nologo >&2
mono stubs/AbsServer/bin/Debug/net48/AbsServer.exe 8730 &
server=$!
trap 'kill $server' EXIT
sleep 2
mono example/Host/bin/Debug/net48/Host.exe

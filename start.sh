#!/usr/bin/env bash
# Starts the program: the server stand-in on 127.0.0.1:5080 and the phone stand-in pointed at it.
# The phone reads commands from standard input ("help" lists them) and writes each screen as text.
set -e
cd "$(dirname "$0")"
dotnet build elneLia.sln -nologo -v:q
dotnet stubs/fenlaNex.Server/bin/Debug/net10.0/fenlaNex.Server.dll --urls http://127.0.0.1:5080 > /dev/null &
SERVER=$!
trap 'kill $SERVER' EXIT
export FENLANEX_API_URL=http://127.0.0.1:5080/
dotnet stubs/elneLia.Phone/bin/Debug/net10.0/elneLia.Phone.dll

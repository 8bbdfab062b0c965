#!/bin/bash
# Installs what SearchBook needs (Debian 12), starts the server side with start.sh and runs the
# tests of the client's service proxy against it.
set -e
cd "$(dirname "$0")"
if ! dpkg -s mono-complete mono-fastcgi-server4 nginx mariadb-server curl > /dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mono-fastcgi-server4 nginx mariadb-server curl
fi
./start.sh
dotnet test tests/SearchBook.Tests.csproj

#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080/ until nginx stops
cd "$(dirname "$0")" && dotnet build src -v q || exit 1
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & fastcgi=$!
trap 'kill $fastcgi' EXIT
nginx -p "$PWD/" -c nginx.conf

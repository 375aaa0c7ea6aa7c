#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080/ (nginx in front of fastcgi-mono-server4) until stopped.
set -e
cd "$(dirname "$0")"
site="$PWD/src/CodeCampDemo"
dotnet build "$site"
[ -f "$site/App_Data/aspnetdb.sqlite" ] || sqlite3 "$site/App_Data/aspnetdb.sqlite" < "$site/App_Data/aspnetdb.sql"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
wait -n

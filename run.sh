#!/bin/bash
# Starts the site: http://127.0.0.1:8080/pFiles/Default.aspx
cd "$(dirname "$0")" && mkdir -p src/bin && mcs -target:library -out:src/bin/Portal.dll stubs/Portal.cs || exit 1
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & trap 'kill $!' EXIT
nginx -p "$PWD" -c nginx.conf

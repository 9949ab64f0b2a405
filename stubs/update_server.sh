#!/usr/bin/env bash
# Stand-in for the update server (http://updates.example/test/...): serves verzija.html, verzijaNovosti.html and
# V1.zip from a folder on 127.0.0.1:80. A hosts entry "127.0.0.1 updates.example" points the programs at it.
# Usage: update_server.sh [folder]. Without a folder it serves update_server/ beside this script, with a V1.zip
# packed from the built Service Manager.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir=${1:-}
if [ -z "$dir" ]; then
  dir=$(mktemp -d)
  cp -r "$here/update_server/test" "$dir/"
  (cd "$here/../001_ServiceManager/bin/Release/net48" && python3 -m zipfile -c "$dir/test/V1.zip" "Service Manager.exe" "Service Manager.exe.config")
fi
exec python3 -m http.server 80 --bind 127.0.0.1 --directory "$dir"

#!/bin/sh
# Stand-in for the product's home server (Program.urlbase), which can't be had here. It points the
# registry value urlbase at 127.0.0.1 (Mono keeps HKEY_CURRENT_USER under ~/.mono/registry) and
# serves stubs/home/ (version.txt, the newest version) there with python3's http.server.
# Usage: sh stubs/home-server.sh [port]    (default 8000; Ctrl+C stops it)
port=${1:-8000}
key="$HOME/.mono/registry/CurrentUser/software/sampleauthor/fsc"
mkdir -p "$key"
printf '<values>\n<value name="urlbase" type="string">http://127.0.0.1:%s/</value>\n</values>\n' "$port" > "$key/values.xml"
exec python3 -m http.server "$port" --bind 127.0.0.1 --directory "$(dirname "$0")/home"

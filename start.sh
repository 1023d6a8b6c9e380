#!/usr/bin/env bash
# Builds the site and serves src/ on http://127.0.0.1:PORT/ (default 8080): fastcgi-mono-server4
# behind nginx, the nginx config in a temporary folder. Ctrl-C stops both.
set -eu
PORT="${1:-8080}"
ROOT="$(cd "$(dirname "$0")/src" && pwd)"
TMP="$(mktemp -d)"
dotnet build "$ROOT/lorrevia.com.Bridge.csproj"
cat > "$TMP/nginx.conf" <<CONF
daemon off;
user $(id -un);
pid $TMP/nginx.pid;
error_log $TMP/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $TMP/body;
    fastcgi_temp_path $TMP/fastcgi;
    proxy_temp_path $TMP/proxy;
    uwsgi_temp_path $TMP/uwsgi;
    scgi_temp_path $TMP/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass unix:$TMP/fastcgi.sock;
        }
    }
}
CONF
fastcgi-mono-server4 --applications=/:"$ROOT" --socket=unix --filename="$TMP/fastcgi.sock" &
FASTCGI=$!
nginx -c "$TMP/nginx.conf" &
NGINX=$!
trap 'kill $FASTCGI $NGINX 2>/dev/null; wait; rm -rf "$TMP"' EXIT
trap 'exit 0' INT TERM
echo "Open http://127.0.0.1:$PORT/Default.aspx?owner=abc&url=http://localhost/ (Ctrl-C stops)"
wait

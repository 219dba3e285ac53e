#!/bin/sh
# Starts the site on http://127.0.0.1:$PORT/ (8080 by default): fastcgi-mono-server4 behind nginx,
# both on this machine, until stopped. SITE_ROOT is the web root (src/ by default); the databases
# in its App_Data are made from the schema files there when they are missing.
set -e
cd "$(dirname "$0")"
PORT="${PORT:-8080}"
SITE_ROOT="$(cd "${SITE_ROOT:-src}" && pwd)"
RUN="$(pwd)/run/$PORT"
mkdir -p "$RUN"
[ -f "$SITE_ROOT/bin/NemesisSwitchboard.dll" ] || dotnet build src/Switchboard.csproj -o "$SITE_ROOT/bin"
[ -f "$SITE_ROOT/App_Data/Switchboard.sdf" ] || sqlite3 "$SITE_ROOT/App_Data/Switchboard.sdf" < "$SITE_ROOT/App_Data/Switchboard.sql"
[ -f "$SITE_ROOT/App_Data/Accounts.sqlite" ] || sqlite3 "$SITE_ROOT/App_Data/Accounts.sqlite" < "$SITE_ROOT/App_Data/Accounts.sql"
rm -f "$RUN/fastcgi.sock"
cat > "$RUN/nginx.conf" <<CONF
user $(id -un);
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events { }
http {
    access_log off;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    proxy_temp_path $RUN/proxy;
    uwsgi_temp_path $RUN/uwsgi;
    scgi_temp_path $RUN/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE_ROOT;
        # The databases are never served, as under IIS.
        location ~* ^/app_data/ { return 404; }
        location / {
            fastcgi_pass unix:$RUN/fastcgi.sock;
            fastcgi_param QUERY_STRING \$query_string;
            fastcgi_param REQUEST_METHOD \$request_method;
            fastcgi_param CONTENT_TYPE \$content_type;
            fastcgi_param CONTENT_LENGTH \$content_length;
            fastcgi_param SCRIPT_NAME \$fastcgi_script_name;
            fastcgi_param REQUEST_URI \$request_uri;
            fastcgi_param DOCUMENT_URI \$document_uri;
            fastcgi_param DOCUMENT_ROOT \$document_root;
            fastcgi_param SERVER_PROTOCOL \$server_protocol;
            fastcgi_param REMOTE_ADDR \$remote_addr;
            fastcgi_param REMOTE_PORT \$remote_port;
            fastcgi_param SERVER_ADDR \$server_addr;
            fastcgi_param SERVER_PORT \$server_port;
            fastcgi_param SERVER_NAME \$host;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$SITE_ROOT" /socket=unix:"$RUN/fastcgi.sock" > "$RUN/fastcgi.log" 2>&1 &
FASTCGI=$!
while [ ! -S "$RUN/fastcgi.sock" ]; do kill -0 $FASTCGI || exit 1; sleep 0.2; done
chmod 666 "$RUN/fastcgi.sock"
nginx -c "$RUN/nginx.conf" -g 'daemon off;' &
NGINX=$!
trap 'kill $NGINX $FASTCGI 2>/dev/null' EXIT INT TERM
echo "Listening on http://127.0.0.1:$PORT/"
wait $NGINX

#!/bin/bash
# Serves NorriTo (./run.sh [port] [site root]) behind nginx until interrupted; makes the database when missing.
set -e
port=${1:-8080}
site=$(cd "${2:-$(dirname "$0")/src}" && pwd)
db=$site/App_Data/NorriTo.db
[ -f "$db" ] || sqlite3 "$db" < "$site/App_Data/NorriTo.sql"
work=$(mktemp -d)
cat > "$work/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $work/nginx.pid;
error_log $work/error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$port;
        root $site;
        index Default.aspx;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$((port + 1));
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$((port + 1)) &
mono_pid=$!
nginx -c "$work/nginx.conf" &
nginx_pid=$!
trap 'kill $mono_pid $nginx_pid 2>/dev/null; wait; rm -rf "$work"' EXIT
trap 'exit 0' INT TERM
echo "NorriTo: http://127.0.0.1:$port/"
wait

#!/usr/bin/env bash
# Builds Colegio Bramevio and serves it on http://127.0.0.1:$PORT/ (fastcgi-mono-server4 behind nginx)
# until stopped. SITE may name an already built copy of the site, which is then served as it is.
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
set -e
cd "$(dirname "$0")"
if [ -z "$SITE" ]; then
    SITE=$PWD/src/Colegio_Bramevio
    dotnet build -nologo -v q "$SITE/Colegio_Bramevio.csproj"
fi
[ -f "$SITE/App_Data/COLEGIO.sqlite" ] || sqlite3 "$SITE/App_Data/COLEGIO.sqlite" < "$SITE/App_Data/COLEGIO.sql"
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
fastcgi=$!
nginx -c "$run/nginx.conf" -p "$run" &
nginx=$!
trap 'kill $fastcgi $nginx 2>/dev/null' EXIT
trap exit INT TERM
echo "Colegio Bramevio: http://127.0.0.1:$PORT/"
wait $nginx

#!/bin/bash
# Builds the site and serves it with fastcgi-mono-server4 behind nginx; "./run.sh test" runs the tests against it.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
SITE=$PWD/TimeTrakkerWeb
dotnet build "$SITE"
[ -f "$SITE/App_Data/TimeTrakker.db" ] || sqlite3 "$SITE/App_Data/TimeTrakker.db" < "$SITE/App_Data/TimeTrakker.sql"
CONF=$(mktemp)
cat > "$CONF" <<END
daemon off;
pid $CONF.pid;
events {}
http {
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      include /etc/nginx/fastcgi.conf;
      fastcgi_pass 127.0.0.1:$((PORT + 1));
    }
  }
}
END
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$((PORT + 1)) &
nginx -c "$CONF" &
trap 'kill $(jobs -p)' EXIT
echo "Serving http://127.0.0.1:$PORT/"
if [ "$1" = test ]; then
  for i in $(seq 120); do curl -sf "http://127.0.0.1:$PORT/TestPage.aspx" >/dev/null && break; sleep 1; done
  SITE_URL=http://127.0.0.1:$PORT/ dotnet test tests
else
  wait
fi

#!/usr/bin/env bash
# Builds MERIT Traveller and serves web/ on 127.0.0.1 (fastcgi-mono-server4 behind nginx).
#   bash serve.sh start    build, start PostgreSQL and the services (port: MERIT_PORT, default 8080)
#   bash serve.sh stop     stop the services
#   bash serve.sh db       start PostgreSQL and create the databases (merit, propsys) from db/ where missing
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
port=${MERIT_PORT:-8080}
fcgi_port=${MERIT_FCGI_PORT:-$((port + 1000))}
run=${MERIT_RUN:-$root/run/$port}

stop() {
	[ -f "$run/nginx.pid" ] && kill "$(cat "$run/nginx.pid")" 2>/dev/null || true
	[ -f "$run/fastcgi.pid" ] && kill "$(cat "$run/fastcgi.pid")" 2>/dev/null || true
	rm -f "$run/nginx.pid" "$run/fastcgi.pid"
}

psql_admin() {
	runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"
}

db() {
	pg_ctlcluster 15 main status > /dev/null 2>&1 || pg_ctlcluster 15 main start
	[ "$(psql_admin -c "select 1 from pg_roles where rolname = 'merit'")" = 1 ] ||
		psql_admin -c "create role merit login createdb password 'merit'"
	for name in merit propsys; do
		if [ "$(psql_admin -c "select 1 from pg_database where datname = '$name'")" != 1 ]; then
			psql_admin -c "create database $name owner merit"
			PGPASSWORD=merit psql -h 127.0.0.1 -U merit -d $name -v ON_ERROR_STOP=1 -q -f "$root/db/$name.sql"
		fi
	done
}

start() {
	[ "${MERIT_NO_BUILD:-}" = 1 ] || dotnet build "$root/merit_traveller_ws.csproj" -nologo -v q
	db
	mkdir -p "$run"
	stop
	cat > "$run/nginx.conf" <<EOF
pid $run/nginx.pid;
error_log $run/nginx_error.log;
events { }
http {
	access_log $run/nginx_access.log;
	client_body_temp_path $run/body;
	fastcgi_temp_path $run/fastcgi;
	proxy_temp_path $run/proxy;
	uwsgi_temp_path $run/uwsgi;
	scgi_temp_path $run/scgi;
	client_max_body_size 50m;
	server {
		listen 127.0.0.1:$port;
		root $root/web;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass 127.0.0.1:$fcgi_port;
		}
	}
}
EOF
	nohup fastcgi-mono-server4 /applications=/:"$root/web" /socket=tcp:127.0.0.1:$fcgi_port > "$run/fastcgi.log" 2>&1 &
	echo $! > "$run/fastcgi.pid"
	nginx -e "$run/nginx_error.log" -p "$run" -c "$run/nginx.conf"
	for i in $(seq 1 60); do
		curl -sf -o /dev/null "http://127.0.0.1:$port/ws_merit_admin.asmx?wsdl" && break
		sleep 1
	done
	echo "MERIT Traveller: http://127.0.0.1:$port/ws_traveller.asmx (and ws_merit_request, ws_merit_action, ws_merit_admin, ws_portal)"
}

case "${1:-start}" in
	start) start ;;
	stop) stop ;;
	db) db ;;
	*) echo "usage: serve.sh start|stop|db" >&2; exit 2 ;;
esac

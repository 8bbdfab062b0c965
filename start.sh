#!/bin/bash
# Builds and starts SearchBook's server side on this machine and leaves it serving:
# MariaDB with the schema of database `book`, the Naver search Open API stand-in at
# http://127.0.0.1:8081 (stubs/naver-openapi), and the web service under Mono
# (fastcgi-mono-server4 behind nginx) at http://127.0.0.1:8080/Service1.asmx.
set -e
cd "$(dirname "$0")"
ROOT=$(pwd)
SITE=$ROOT/SearchBook_WebService/src

dotnet build -v q -nologo SearchBook_WebService/SearchBook_WebService.csproj
dotnet build -v q -nologo stubs/naver-openapi/NaverOpenApi.csproj

# The service's INSERT sends '' for the INT column `no`: run MariaDB in the non-strict mode of
# the MySQL servers of that time, and let it accept the service's password for root.
printf '[mysqld]\nsql_mode=NO_ENGINE_SUBSTITUTION\n' > /etc/mysql/mariadb.conf.d/99-searchbook.cnf
service mariadb restart
mysql -uroot < SearchBook_WebService/book.sql
mysql -uroot -e "ALTER USER root@localhost IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('YOUR_DB_PASSWORD');"

pkill -f 'NaverOpenApi.exe|fastcgi-mono-server|searchbook-nginx.conf' || true
sleep 1

nohup mono stubs/naver-openapi/bin/Debug/net48/NaverOpenApi.exe 8081 > /tmp/naver-openapi.log 2>&1 &

# The service reads http://openapi.naver.com/search; http_proxy sends it to the stand-in.
http_proxy=http://127.0.0.1:8081 nohup fastcgi-mono-server4 /applications=/:"$SITE" \
    /socket=tcp:127.0.0.1:9000 > /tmp/searchbook-fastcgi.log 2>&1 &

cat > /tmp/searchbook-nginx.conf <<CONF
user root;
pid /tmp/searchbook-nginx.pid;
events {}
http {
    server {
        listen 127.0.0.1:8080;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c /tmp/searchbook-nginx.conf

for i in $(seq 60); do
    curl -sf -o /dev/null http://127.0.0.1:8080/Service1.asmx?wsdl && exit 0
    sleep 1
done
echo "the service did not answer at http://127.0.0.1:8080/Service1.asmx" >&2
exit 1

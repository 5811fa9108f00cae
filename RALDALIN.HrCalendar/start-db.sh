#!/bin/sh
# Starts a local MariaDB for HRcalendar: its own data folder (db-data beside this script), loopback
# only, on the port app.config names. Creates the database and its user, and loads hrcalendar.sql
# when the tables are missing. Running it again while the server is up only checks the tables.
set -e
here=$(cd "$(dirname "$0")" && pwd)
data="$here/db-data"
port=3307
user=$(id -un)
sql="mariadb --socket=$data/mysqld.sock -u$user"
if ! mariadb-admin --socket="$data/mysqld.sock" -u"$user" ping >/dev/null 2>&1; then
    if [ ! -d "$data/mysql" ]; then
        mkdir -p "$data"
        mariadb-install-db --datadir="$data" --user="$user" >/dev/null
    fi
    mariadbd --datadir="$data" --user="$user" --bind-address=127.0.0.1 --port=$port \
        --socket="$data/mysqld.sock" --pid-file="$data/mysqld.pid" --log-error="$data/error.log" >/dev/null 2>&1 &
    for i in $(seq 60); do
        mariadb-admin --socket="$data/mysqld.sock" -u"$user" ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
$sql <<SQL
CREATE DATABASE IF NOT EXISTS hrcalendar;
CREATE USER IF NOT EXISTS 'hrcalendar'@'127.0.0.1' IDENTIFIED BY 'hrcalendar';
GRANT ALL ON \`hrcalendar%\`.* TO 'hrcalendar'@'127.0.0.1';
SQL
if [ -z "$($sql -N -e "SHOW TABLES FROM hrcalendar LIKE 'PERSON4'")" ]; then
    $sql hrcalendar < "$here/hrcalendar.sql"
fi
echo "HRcalendar database is up on 127.0.0.1:$port"

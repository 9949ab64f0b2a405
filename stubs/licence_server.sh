#!/bin/sh
# Stand-in for the licence server of Service Manager (Baze/ServerRegistracija.cs): starts the local MariaDB
# (127.0.0.1:3306) and loads licence_db.sql, the empty licence_db schema and its user. No licence is put in it.
set -e
service mariadb start
mysql -uroot < "$(dirname "$0")/licence_db.sql"

#!/usr/bin/env bash
# Starts the MariaDB stand-in for MS SQL Server (see mariadb.cnf) and loads the schema. Run as root.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
cp "$here/mariadb.cnf" /etc/mysql/mariadb.conf.d/99-draderel.cnf
if [ "$(mariadb -N -e 'SELECT @@lower_case_table_names' 2>/dev/null)" != 1 ]; then
    service mariadb restart >/dev/null
fi
mariadb < "$here/databases.sql"
mariadb unicorn < "$here/unicorn.sql"
mariadb licence < "$here/licence.sql"
mariadb dbo < "$here/wawi.sql"

#!/usr/bin/env bash
# Starts MariaDB when it is not running, then creates the database (default: melvinix), its user
# and the Melvinix retail tables when they are missing. The module creates its own tables.
set -e
cd "$(dirname "$0")/.."
db="${1:-melvinix}"
if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || { mkdir -p /run/mysqld; chown mysql: /run/mysqld; (mysqld_safe >/dev/null 2>&1 &); }
    for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "CREATE DATABASE IF NOT EXISTS \`$db\`;
    CREATE USER IF NOT EXISTS 'melvinix'@'localhost' IDENTIFIED BY 'melvinix';
    GRANT ALL PRIVILEGES ON \`$db\`.* TO 'melvinix'@'localhost';"
for script in stubs/melvinix/*.sql; do mariadb "$db" < "$script"; done

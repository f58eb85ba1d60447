#!/usr/bin/env bash
# Installs and starts what the build, the tests and the examples need, on Debian as root:
# Mono, MariaDB on 127.0.0.1, the database nyx with its user nyxusr, and src/ProcesosWsTaltavel/nyx.sql.
# Safe to run again.
set -euo pipefail
cd "$(dirname "$0")"

missing=()
[ -f /usr/lib/mono/4.5/System.Web.Extensions.dll ] || missing+=(mono-devel)
command -v mariadbd >/dev/null || missing+=(mariadb-server)
if [ ${#missing[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}"
fi

if ! mariadb-admin ping --silent >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    mysqld_safe --bind-address=127.0.0.1 >/dev/null 2>&1 &
    for _ in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi

mariadb -e "CREATE DATABASE IF NOT EXISTS nyx;
    CREATE USER IF NOT EXISTS 'nyxusr'@'127.0.0.1' IDENTIFIED BY 'nyxlocal';
    GRANT ALL ON nyx.* TO 'nyxusr'@'127.0.0.1';"
mariadb nyx < src/ProcesosWsTaltavel/nyx.sql

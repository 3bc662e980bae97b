#!/usr/bin/env bash
# Stand-in for the SQL Server an ODBC data source points at (FrmDBConfig -> FrmColumns): a MariaDB
# server from Debian's packages in sql_mode MSSQL (square-bracket names), with a view sys.tables
# (column `name`: the base tables of the connection's database), reached through unixODBC and
# Debian's MariaDB ODBC driver. The ODBC drivers unixODBC knows are written where
# FrmDBConfig.GetSystemDriverList reads them: Mono's registry, HKLM\Software\ODBC\ODBCINST.INI\ODBC
# Drivers. Idempotent; runs as root, without systemd.
# Test database: copernico, user copernico, password copernico, table Articoli.
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive

if ! command -v mariadbd >/dev/null || ! command -v odbcinst >/dev/null || [ -z "$(odbcinst -q -d 2>/dev/null | grep -i mariadb)" ]; then
  apt-get install -y mariadb-server odbc-mariadb unixodbc
fi

# Server: started in the background unless it already answers.
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  install -d -o mysql -g mysql /run/mysqld
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
  nohup mariadbd --user=mysql --sql-mode=MSSQL >/var/log/mariadbd-copernico.log 2>&1 &
  for _ in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb-admin ping --silent

mariadb <<'SQL'
SET GLOBAL sql_mode = 'MSSQL';
CREATE DATABASE IF NOT EXISTS copernico;
CREATE DATABASE IF NOT EXISTS sys;
CREATE USER IF NOT EXISTS 'copernico'@'localhost' IDENTIFIED BY 'copernico';
CREATE USER IF NOT EXISTS 'copernico'@'127.0.0.1' IDENTIFIED BY 'copernico';
CREATE TABLE IF NOT EXISTS copernico.Articoli (Codice VARCHAR(20) PRIMARY KEY, Descrizione VARCHAR(100), Prezzo DECIMAL(10,2));
INSERT IGNORE INTO copernico.Articoli VALUES ('A001', 'Maglia cotone', 19.90), ('A002', 'Pantalone lino', 49.00);
CREATE OR REPLACE VIEW sys.tables AS
  SELECT TABLE_NAME AS name FROM information_schema.TABLES
  WHERE TABLE_TYPE = 'BASE TABLE' AND TABLE_SCHEMA = DATABASE();
GRANT ALL ON copernico.* TO 'copernico'@'localhost';
GRANT ALL ON copernico.* TO 'copernico'@'127.0.0.1';
GRANT SELECT ON sys.tables TO 'copernico'@'localhost';
GRANT SELECT ON sys.tables TO 'copernico'@'127.0.0.1';
SQL

# Mono's machine registry (the one Registry.LocalMachine opens): key names lower-case, one
# values.xml per key.
regdir="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/odbc/odbcinst.ini/odbc drivers"
mkdir -p "$regdir"
{
  echo "<values>"
  odbcinst -q -d | sed -n 's/^\[\(.*\)\]$/\1/p' | while read -r driver; do
    echo "<value name=\"$driver\" type=\"string\">Installed</value>"
  done
  echo "</values>"
} >"$regdir/values.xml"
echo "MariaDB (sql_mode MSSQL) ready; ODBC drivers in Mono's registry: $(grep -c '<value ' "$regdir/values.xml")"

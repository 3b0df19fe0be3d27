#!/bin/bash
# Starts MariaDB and creates the executive server's database, its user (as esservice.xml names
# them; it may also create databases named smartbatch_*, as the Database Manager's tests do)
# and its tables from the built MigrationScripts. Run as root after the build.
cd "$(dirname "$0")/.." || exit 1
service mariadb start > /dev/null || exit 1
mysql -e "DROP DATABASE IF EXISTS smartbatch; CREATE DATABASE smartbatch;
  CREATE USER IF NOT EXISTS 'smartbatch'@'localhost' IDENTIFIED BY 'smartbatch';
  CREATE USER IF NOT EXISTS 'smartbatch'@'127.0.0.1' IDENTIFIED BY 'smartbatch';
  GRANT ALL ON smartbatch.* TO 'smartbatch'@'localhost';
  GRANT ALL ON smartbatch.* TO 'smartbatch'@'127.0.0.1';
  GRANT ALL ON \`smartbatch\\_%\`.* TO 'smartbatch'@'localhost';
  GRANT ALL ON \`smartbatch\\_%\`.* TO 'smartbatch'@'127.0.0.1';" || exit 1
for f in bin/MigrationScripts/MySQL/DBCreateScript.*.sql bin/MigrationScripts/MySQL/dbUpdateScript.sql; do
  mysql smartbatch < "$f" || exit 1
done

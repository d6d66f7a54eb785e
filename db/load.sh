#!/bin/bash
# Loads the Rallelix MariaDB database (schema, procedures, seed data); run as root: bash db/load.sh
set -e
cd "$(dirname "$0")"
mariadb <<'SQL'
DROP DATABASE IF EXISTS rallelix;
CREATE DATABASE rallelix CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'rallelix'@'localhost' IDENTIFIED BY 'rallelix';
CREATE USER IF NOT EXISTS 'rallelix'@'127.0.0.1' IDENTIFIED BY 'rallelix';
ALTER USER 'rallelix'@'localhost' IDENTIFIED BY 'rallelix';
ALTER USER 'rallelix'@'127.0.0.1' IDENTIFIED BY 'rallelix';
GRANT ALL PRIVILEGES ON rallelix.* TO 'rallelix'@'localhost';
GRANT ALL PRIVILEGES ON rallelix.* TO 'rallelix'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
mariadb --default-character-set=utf8mb4 rallelix < schema.sql
mariadb --default-character-set=utf8mb4 rallelix < seed.sql
echo "rallelix database loaded"

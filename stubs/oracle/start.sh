#!/usr/bin/env bash
# 医院 Oracle 服务器的替代：MariaDB 以 Oracle 模式运行在 127.0.0.1:3307，库、用户与 src/App.config 一致。
# 第一次运行时建数据目录（stubs/oracle/data，不入库）、库、用户、函数与 db/his.sql 的表；服务器已在运行时再运行无害。
set -e
cd "$(dirname "$0")"
data="$PWD/data"
sql="mariadb --socket=$data/mysqld.sock"
if [ ! -d "$data/mysql" ]; then
	mariadb-install-db --user=root --datadir="$data" --skip-test-db > /dev/null 2>&1
fi
if ! $sql -e "select 1" > /dev/null 2>&1; then
	mariadbd --user=root --datadir="$data" --socket="$data/mysqld.sock" --bind-address=127.0.0.1 --port=3307 \
		--sql-mode=ORACLE --lower-case-table-names=1 --character-set-server=utf8mb4 > "$data/mariadbd.log" 2>&1 &
	for i in $(seq 60); do $sql -e "select 1" > /dev/null 2>&1 && break; sleep 1; done
fi
if ! $sql -e "use his" 2> /dev/null; then
	$sql -e "create database his; create user his identified by 'his'; grant all on his.* to his;"
	cat functions.sql ../../db/his.sql | $sql his
fi

#!/usr/bin/env bash
# Démarre, si besoin, le serveur MariaDB local qui tient lieu du serveur MySQL du programme :
# 127.0.0.1:3306, root sans mot de passe (ce que le programme écrit dans demarage.txt).
set -e
DATA="${SPAIE_MARIADB:-$HOME/.spaie-mariadb}"
if mariadb-admin -h 127.0.0.1 -P 3306 -u root ping >/dev/null 2>&1; then exit 0; fi
if [ ! -d "$DATA/mysql" ]; then
  mkdir -p "$DATA"
  mariadb-install-db --no-defaults --auth-root-authentication-method=normal --datadir="$DATA" --user="$(id -un)" >/dev/null
fi
nohup mariadbd --no-defaults --datadir="$DATA" --user="$(id -un)" --bind-address=127.0.0.1 --port=3306 \
  --socket="$DATA/mariadb.sock" --lower-case-table-names=1 >"$DATA/mariadbd.log" 2>&1 &
for i in $(seq 1 60); do
  mariadb-admin -h 127.0.0.1 -P 3306 -u root ping >/dev/null 2>&1 && exit 0
  sleep 1
done
echo "MariaDB ne répond pas (voir $DATA/mariadbd.log)" >&2
exit 1

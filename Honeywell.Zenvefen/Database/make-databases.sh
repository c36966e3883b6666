#!/bin/sh
# Makes the database files App.config names (OUTPUT_DIR/Database/<name>.mdb) with the sqlite3 CLI
# (apt package sqlite3): each schema script <name>.sql beside this file, then its row scripts
# <name>.*.sql (e.g. <name>.data.sql). The files are SQLite databases that the OleDb (Jet) stand-in
# opens. An existing file is made again from its scripts.
# Usage: make-databases.sh OUTPUT_DIR   (the folder that holds the program's exe)
set -e
here=$(cd "$(dirname "$0")" && pwd)
out="${1:?usage: make-databases.sh OUTPUT_DIR}/Database"
mkdir -p "$out"
for sql in "$here"/*.sql; do
    name=$(basename "$sql" .sql)
    case "$name" in *.*) continue ;; esac
    db="$out/$name.mdb"
    rm -f "$db"
    cat "$sql" $(ls "$here/$name".*.sql 2>/dev/null) | sqlite3 -bail "$db"
done

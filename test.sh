#!/bin/bash
set -e
command -v mariadbd >/dev/null || (apt-get update && apt-get install -y mariadb-server)
service mariadb start
dotnet tool update -g dotnet-ef --version 9.0.23
export PATH="$PATH:$HOME/.dotnet/tools" ConnectionStrings__Workflow="Server=/run/mysqld/mysqld.sock;User=root;Database=workflow"
# one check a job: apply makes the six tables, revert drops them
tables() { mariadb -N workflow -e "SHOW TABLES LIKE 'Workflow%'" | wc -l; }
dotnet ef database update --project src
[ "$(tables)" = 6 ]
dotnet ef database update 0 --project src
[ "$(tables)" = 0 ]
echo "2 passed, 0 failed"

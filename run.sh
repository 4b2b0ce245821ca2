#!/usr/bin/env bash
# Starts the app: builds if needed, starts the stand-in server (stubs/Server) on 127.0.0.1 with its
# seed, then the host (stubs/AndroidHost), which opens the launcher screen and takes commands from
# the script file given (e.g. stubs/AndroidHost/scripts/signin.txt) or from standard input.
# Usage: bash run.sh [script]     (SEED=file.json picks another seed beside the server;
#        PHONE_DATA=dir keeps the phone's stored data there, else each run starts on a fresh phone)
set -euo pipefail
script="${1:+$(realpath "$1")}"
cd "$(dirname "$0")"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
# The app's embedded config (Config's config.us.json) points at this address.
url=http://127.0.0.1:5080
host_dll=stubs/AndroidHost/bin/Debug/net10.0/AndroidHost.dll
server_dll=stubs/Server/bin/Debug/net10.0/Server.dll

newer=""
if [ -f "$host_dll" ] && [ -f "$server_dll" ]; then
  newer=$(find . \( -name bin -o -name obj -o -name .git -o -name tests \) -prune -o -type f \
    \( -name '*.cs' -o -name '*.csproj' -o -name '*.xml' -o -name '*.json' -o -name '*.props' \) -newer "$host_dll" -print -quit)
fi
if [ ! -f "$host_dll" ] || [ ! -f "$server_dll" ] || [ -n "$newer" ]; then
  for project in stubs/Server/Server.csproj stubs/AndroidHost/AndroidHost.csproj; do
    out=$(dotnet build "$project" -v q -nologo -clp:ErrorsOnly 2>&1) || { echo "$out" >&2; exit 1; }
  done
fi

if (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null; then
  echo "Something already listens on 127.0.0.1:5080; stop it first." >&2; exit 1
fi
data="${PHONE_DATA:-$(mktemp -d)}"
dotnet "$server_dll" --urls "$url" --SeedFile "${SEED:-seed.json}" >stubs/Server/obj/server.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; wait $server 2>/dev/null; [ -n "${PHONE_DATA:-}" ] || rm -rf "$data"' EXIT
for _ in $(seq 1 100); do
  (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null && break
  kill -0 $server 2>/dev/null || { echo "The server did not start (see stubs/Server/obj/server.log)." >&2; exit 1; }
  sleep 0.2
done

export AWS_ENDPOINT_URL_S3="$url" ESSENTIALS_DATA_DIR="$data"
dotnet "$host_dll" ${script:+"$script"}

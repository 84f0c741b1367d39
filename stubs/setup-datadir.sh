#!/bin/sh
# Stand-in for the installer's part: creates the data folder and writes the registry value
# DataDir under HKLM SOFTWARE\CALVOTIA\VelneVia\Settings where Mono keeps it
# (MONO_REGISTRY_PATH, else /etc/mono/registry).
# Usage: stubs/setup-datadir.sh /path/to/datafolder
set -e
[ -n "$1" ] || { echo "usage: $0 FOLDER" >&2; exit 2; }
mkdir -p "$1"
dir=$(cd "$1" && pwd)
key="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/calvotia/velnevia/settings"
mkdir -p "$key"
printf '<values>\n  <value name="DataDir" type="string">%s</value>\n</values>\n' "$dir" > "$key/values.xml"
echo "DataDir = $dir"

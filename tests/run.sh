#!/usr/bin/env bash
# Installs what is missing, builds the solution and runs every test under Mono and Xvfb.
set -eo pipefail
cd "$(dirname "$0")/.."
need=()
for p in mono-complete xvfb xauth postgresql cups printer-driver-cups-pdf xdg-utils mupdf poppler-utils; do dpkg -s "$p" >/dev/null 2>&1 || need+=("$p"); done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
dotnet build Projekt.sln -nologo -v q
bash stubs/start.sh
runner="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Tests.dll -parallel none -noappdomain | tee ../../../wyniki.txt
rc=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' ../../../wyniki.txt |
  while read -r t e f s; do echo "$((t - e - f - s)) passed, $((e + f)) failed, $s skipped"; done
exit "$rc"

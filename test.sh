#!/usr/bin/env bash
# Builds every project and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build AudioLab.slnx -nologo -v q -clp:ErrorsOnly
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
xvfb-run -a mono "$runner" tests/AudioLab.Tests/bin/Debug/net48/AudioLab.Tests.dll -noshadow -xml /tmp/audiolab-tests.xml
code=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("/tmp/audiolab-tests.xml").getroot().find("assembly")
print(f"tests: {int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $code

#!/usr/bin/env bash
# build.sh test     builds the library and its tests, and runs the tests under Mono (with Xvfb)
# build.sh example FILE.iv   builds and starts the example viewer on a scene file
set -e
cd "$(dirname "$0")"
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
case "$1" in
  test)
    dotnet build tests/CYNOVIA.Inventor.Tests -nologo -v q
    set +e
    xvfb-run -a mono "$runner" tests/CYNOVIA.Inventor.Tests/bin/Debug/net48/CYNOVIA.Inventor.Tests.dll -noshadow -parallel none | tee /tmp/cynovia-tests.log
    rc=${PIPESTATUS[0]}
    sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/cynovia-tests.log |
      while read total errors failed skipped; do
        echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
      done
    exit $rc ;;
  example)
    dotnet build examples/Viewer -nologo -v q
    run=""; [ -z "$DISPLAY" ] && run="xvfb-run -a"
    $run mono examples/Viewer/bin/Debug/net48/Viewer.exe "${2:-examples/Viewer/scene.iv}" ;;
  *)
    echo "usage: build.sh test | build.sh example [SCENE.iv]" >&2; exit 2 ;;
esac

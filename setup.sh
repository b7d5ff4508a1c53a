#!/bin/sh
# Sourced by test.sh and start.sh: installs the Debian packages that are missing, and gives
# lay_tools, which lays the Linux tools beside a built program.
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
PACKAGES="mono-devel libmono-system-windows-forms4.0-cil libmono-system-management4.0-cil xvfb xauth
 p7zip-full zipalign abootimg mkbootimg cpio default-jdk-headless"

MISSING=$(for p in $PACKAGES; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$MISSING" ]; then
    SUDO=; [ "$(id -u)" = 0 ] || SUDO=sudo
    $SUDO apt-get update
    $SUDO env DEBIAN_FRONTEND=noninteractive apt-get install -y $MISSING
fi

# Tools\ for the Deodex page (7za.exe, zipalign.exe, oat2dex.jar) and bin\ for the Boot.img and
# Recovery scripts (abootimg, gzip, cpio, find), in the folder of a built program ($1).
lay_tools() {
    mkdir -p "$1/Tools" "$1/bin"
    ln -sf "$(command -v 7za)" "$1/Tools/7za.exe"
    ln -sf "$(command -v zipalign)" "$1/Tools/zipalign.exe"
    for tool in abootimg gzip cpio find; do
        ln -sf "$(command -v $tool)" "$1/bin/$tool"
    done
    classes=$(mktemp -d)
    javac -d "$classes" "$ROOT/stubs/oat2dex/Oat2Dex.java"
    jar cfe "$1/Tools/oat2dex.jar" Oat2Dex -C "$classes" .
    rm -rf "$classes"
}

export PATH="$ROOT/stubs:$PATH"
export MONO_IOMAP=all

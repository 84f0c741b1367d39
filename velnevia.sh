#!/bin/sh
# Starts VelneVia the way a user does: from its output folder, with MONO_IOMAP=all (the code
# writes its paths with backslashes), on the desktop's display or else under Xvfb, and as a
# process named VelneVia (a copy of mono-sgen by that name), which StopApp and the
# single-instance check look for.
cd "$(dirname "$0")/galtemex/src/bin/Debug/net48" || exit 1
[ -x VelneVia ] || cp "$(command -v mono-sgen)" VelneVia
export MONO_IOMAP=all
[ -n "$DISPLAY" ] && exec ./VelneVia VelneVia.exe
exec xvfb-run -a ./VelneVia VelneVia.exe

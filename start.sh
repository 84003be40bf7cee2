#!/usr/bin/env bash
# Starts the program with its stand-ins: the SQL Server stand-in, the licence stand-in and an SMTP server
# (python3-aiosmtpd), then Mutabakat.exe from its output folder (under Xvfb when there is no display).
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
DATA=${MUTABAKAT_DATA:-$HOME/.mutabakat}
dotnet build Mutabakat.sln -nologo -v q || exit 1
mkdir -p "$DATA/mail"/{tmp,new,cur}
PIDS=()
trap 'kill "${PIDS[@]}" 2>/dev/null' EXIT
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe --port 1433 --data "$DATA/sql" & PIDS+=($!)
mono stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe --port 8733 & PIDS+=($!)
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$DATA/mail" & PIDS+=($!)
sleep 2
cd Mutabakat/bin/Debug/net48
export LANG=${MUTABAKAT_LANG:-tr_TR.UTF-8}  # Turkish settings, as on the users' machines
if [ -n "${DISPLAY:-}" ]; then mono Mutabakat.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono Mutabakat.exe; fi

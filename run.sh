#!/usr/bin/env bash
# Starts Profile Manager under Mono against the SQL Server stand-in: starts the stand-in when it
# does not answer yet (stubs/SqlServer/start.sh, which makes the database afresh) and, when the
# program folder has no settings file, writes one for the stand-in's database through the
# program's own IniFile and Szyfrowanie. Needs a display (DISPLAY), e.g. an Xvfb one.
set -euo pipefail
root="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
cd "$root"
export MONO_IOMAP=all

dotnet build ProfileManagerSE.csproj -v q -nologo -clp:ErrorsOnly
(exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null || bash stubs/SqlServer/start.sh

exe=bin/Debug/net48/ProfileManagerSE.exe
if [ ! -f bin/Debug/net48/.ini ]; then
    csharp -r:"$exe" -e 'var ini = new ProfileManagerSE.IniFile("bin/Debug/net48/.ini");
        ini.ZapiszWartosc("Sql", "Serwer", "127.0.0.1"); ini.ZapiszWartosc("Sql", "Baza", "firma");
        ini.ZapiszWartosc("Sql", "Uzytkownik", "pm"); ini.ZapiszWartosc("Sql", "Haslo", ProfileManagerSE.Szyfrowanie.Szyfruj("pm-haslo"));
        ini.ZapiszWartosc("Sql", "Autentykacja", "False");'
fi
exec mono "$exe" "$@"

#!/bin/sh
# Builds the program and starts it under Mono with this host's stand-ins (see README).
set -e
top=$(cd "$(dirname "$0")" && pwd)
out="$top/PDF/bin/Debug/net48"
sh "$top/stubs/install-fonts.sh"
dotnet build -v q "$top/PDF/PDF.csproj"
gcc -shared -fPIC -o "$out/libuser32.so" "$top/stubs/user32.c"
# The built-in default folder C:\ConvertedPDFFiles is a Windows drive path, which Mono takes as a
# relative name: on first start, point ConvertedDirectoryPath at a folder under $HOME instead.
settings="${XDG_DATA_HOME:-$HOME/.local/share}/ObsaVel/settings.json"
if [ ! -f "$settings" ]; then
    mkdir -p "$(dirname "$settings")"
    printf '{"ConvertedDirectoryPath":"%s"}\n' "$HOME/ConvertedPDFFiles" > "$settings"
fi
# The program makes its C:\ConvertedPDFFiles folder in the working folder: keep it out of the repo.
cd "$HOME"
PATH="$top/stubs:$PATH" exec mono "$out/PDF.exe"

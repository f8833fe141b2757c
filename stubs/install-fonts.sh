#!/bin/sh
# Stand-in for Windows' Fonts folder. SimpleFontResolver reads arial.ttf, arialbd.ttf, ariali.ttf
# and arialbi.ttf from Environment.SpecialFolder.Fonts, which Mono maps to $HOME/.fonts. This puts
# Debian's Liberation Sans (package fonts-liberation, metric-compatible with Arial) there under
# those names. The window's default font, Microsoft Sans Serif, is matched to Liberation Sans too,
# so that Mono lays the window out at its designed size (Calibri comes from fonts-crosextra-carlito).
set -e
src=/usr/share/fonts/truetype/liberation
mkdir -p "$HOME/.fonts" "$HOME/.config/fontconfig/conf.d"
cp "$src/LiberationSans-Regular.ttf" "$HOME/.fonts/arial.ttf"
cp "$src/LiberationSans-Bold.ttf" "$HOME/.fonts/arialbd.ttf"
cp "$src/LiberationSans-Italic.ttf" "$HOME/.fonts/ariali.ttf"
cp "$src/LiberationSans-BoldItalic.ttf" "$HOME/.fonts/arialbi.ttf"
cat > "$HOME/.config/fontconfig/conf.d/50-windows-fonts.conf" <<'CONF'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
  <alias binding="same">
    <family>Microsoft Sans Serif</family>
    <accept><family>Liberation Sans</family></accept>
  </alias>
</fontconfig>
CONF

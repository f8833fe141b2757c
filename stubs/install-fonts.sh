#!/bin/sh
# Stand-in for Windows' Fonts folder. SimpleFontResolver reads arial.ttf, arialbd.ttf, ariali.ttf
# and arialbi.ttf from Environment.SpecialFolder.Fonts, which Mono maps to $HOME/.fonts. This puts
# Debian's Liberation Sans (package fonts-liberation, metric-compatible with Arial) there under
# those names.
set -e
src=/usr/share/fonts/truetype/liberation
mkdir -p "$HOME/.fonts"
cp "$src/LiberationSans-Regular.ttf" "$HOME/.fonts/arial.ttf"
cp "$src/LiberationSans-Bold.ttf" "$HOME/.fonts/arialbd.ttf"
cp "$src/LiberationSans-Italic.ttf" "$HOME/.fonts/ariali.ttf"
cp "$src/LiberationSans-BoldItalic.ttf" "$HOME/.fonts/arialbi.ttf"

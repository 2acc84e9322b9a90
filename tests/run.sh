#!/bin/sh
# Builds domlayout and runs it as a user does, on XML written to a temporary folder.
cd "$(dirname "$0")/.." || exit 1
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
dotnet build src -o "$tmp/bin" >"$tmp/build.log" || { cat "$tmp/build.log"; exit 1; }
passed=0
failed=0
ok() # status, name, output
{
    if [ "$1" = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); printf 'FAIL %s, got:\n%s\n' "$2" "$3"; fi
}

cat >"$tmp/a.xml" <<'XML'
<?xml version="1.0"?>
<root id="1"><!-- note --><a>text<b/></a><c></c></root>
XML
out=$("$tmp/bin/domlayout" "$tmp/a.xml")
[ "$out" = "$(printf '<root>\n<a>\n<b>\n</b>\n</a>\n<c>\n</c>\n</root>')" ]
ok $? structure "$out"

out=$("$tmp/bin/domlayout" "$tmp/missing.xml")
case $out in "*** Usage: domlayout.exe <xmlfile>.
Error: "?*) r=0 ;; *) r=1 ;; esac
ok $r "missing file" "$out"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]

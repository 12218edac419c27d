#!/bin/sh
# Builds Program, then checks what each start opens through the browser stand-in.
cd "$(dirname "$0")" && dotnet build -nologo -v q || exit 1
p=0 f=0
t() { # what should open, then the arguments
  e=$1; shift
  if [ "$(stubs/browser "$@" 2>&1)" = "$e" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $*"; fi
}
h='opened http://www.vendor-home.example'
t 'opened https://PelMerel.example/a' https://PelMerel.example/a
t 'opened http://x.example/a?q=supereasy' http://x.example/a?q=supereasy
t "$h" https://other.example/b
t "$h" ftp://pelmerel.example/x
t "$h" pelmerel
t "$h"
t '' https://pelmerel.example/a https://supereasy.example/b
echo "$p passed, $f failed"
[ $f = 0 ]

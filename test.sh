#!/bin/bash
# Starts the site, checks each page's answers with curl, then stops it.
cd "$(dirname "$0")"
setsid ./run.sh > site.log 2>&1 & pg=$!
trap 'kill -- -$pg' EXIT
u=http://127.0.0.1:8080 pass=0 fail=0
curl -so /dev/null --retry 90 --retry-delay 1 --retry-connrefused $u/pFiles/Default.aspx
check() { # NAME URL PATTERN [lacks]: passes when the answer is 200 and its body matches PATTERN (or does not)
  out=$(curl -s -w ' %{http_code}' "$u/$2")
  [[ $out == $3 ]] && has=holds || has=lacks
  if [[ ${out##* } == 200 && $has == ${4:-holds} ]]; then ((pass++)); echo "ok   $1"; else ((fail++)); echo "FAIL $1: $out"; fi
}
check "file=1 opens the Acrobat download at its resolved path" "pFiles/Default.aspx?file=1" "*<script>newwin=open('/Files/AcrobatReader.exe');</script>*"
check "file=2 opens the manual" "pFiles/Default.aspx?file=2" "*<script>newwin=open('ManualAplikasi.pdf');</script>*"
check "the manual is served" "pFiles/ManualAplikasi.pdf" "%PDF*"
check "file=3 writes nothing" "pFiles/Default.aspx?file=3" "*newwin*" lacks
check "pdfName=A opens that module's manual" "Files/ManualHelp.aspx?pdfName=A" "*window.open('../Files/HelpManual/ManualValidA.pdf'*"
check "the module's manual is served" "Files/HelpManual/ManualValidA.pdf" "%PDF*"
check "pdfName=Download lists every manual" "Files/ManualHelp.aspx?pdfName=Download" '*<a href="HelpManual/ManualValidA.pdf">ManualValidA.pdf</a>*'
echo "$pass passed, $fail failed"
[ $fail = 0 ]

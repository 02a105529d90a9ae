#!/usr/bin/env bash
# The job's test: posts the entry page's own fields (all but q5) and checks the summary
cd "$(dirname "$0")"
setsid ./run.sh & site=$!
trap 'kill -- -$site' EXIT
for i in {1..120}; do curl -sfo /dev/null 127.0.0.1:8080/Studentfeedback.aspx && break; sleep 1; done
form=$(curl -s 127.0.0.1:8080/)
names=$(grep -o 'name="[^"]*"' <<< "$form" | cut -d'"' -f2 | grep -vx q5)
args=(); for n in $names; do args+=(--data-urlencode "$n=$n & \"co\""); done
page=$(curl -s "${args[@]}" 127.0.0.1:8080/Studentfeedback.aspx)
passed=0; failed=0
check() {
  if [[ $page == *"$1"* ]]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "missing: $1"; fi
}
for n in $names; do
  if [[ $n == q* ]]; then check "Question ${n#q}: $n &amp; &quot;co&quot;<br />"; else check "$n &amp; &quot;co&quot;<br />"; fi
done
check "Question 5: <br />"
[[ $(wc -w <<< $names) == 22 ]] || { failed=$((failed + 1)); echo "form fields missing"; }
echo "$passed passed, $failed failed"
((failed == 0))

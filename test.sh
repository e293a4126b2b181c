#!/bin/bash
cd "$(dirname "$0")"
set -o pipefail
timer_gc=001_TimerGC/src/7/Timer_GC/Timer_GC
local_timer=002_202091/src/c_sharp/2020-9-1
dotnet build -c Release $timer_gc && dotnet build -c Release $local_timer || exit 1
pass=0 fail=0
run() {
    out=$( (sleep 3.5; printf x) | timeout 20 script -qec "dotnet run --no-build -c Release --project $1" /dev/null | tr -d '\r')
    rc=$?
}
ticks() {
    grep -c "$1当前时间:.*[0-9]:[0-9][0-9]:[0-9][0-9]" <<< "$out"
}
result() {
    if [ $? = 0 ]; then
        pass=$((pass + 1))
    else
        fail=$((fail + 1))
        printf 'FAILED: %s (exit %s), output:\n%s\n' "$1" $rc "$out"
    fi
}
run $timer_gc
[ $rc = 0 ] && [ $(ticks 'Field Timer') -ge 2 ] && [ $(ticks 'Dispose Timer') -ge 2 ]
result 'Timer_GC: both timers tick at least twice, exit 0 after the key'
run $local_timer
[ $rc = 0 ] && [ $(grep -c 当前时间: <<< "$out") = 1 ] && [ $(ticks '') = 1 ]
result '2020-9-1: Release prints one tick, exit 0 after the key'
echo "$pass passed, $fail failed"
[ $fail = 0 ]

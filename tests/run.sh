# Builds the program, then plays frames after a click and looks for what they must show.
cd "$(dirname "$0")/.." && dotnet build -v q -nologo || exit 1
passed=0 failed=0
check() # frames, then what the output must hold, its lines ended by |
{
    if printf "click\n$1\n" | dotnet run --no-build | tr '\n' '|' | grep -q -- "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $2"; fi
}
repeat() { printf "$1\\\\n%.0s" $(seq $2); }
check '' 'loaded menu|loaded level 1|'
check 'left\n' 'x=-0.04 [^|]*True HEALTH :5 isMoving|False|x=-0.04 [^|]*True HEALTH :5|'
check "space\nspace\n$(repeat right 20)space" 'vy=0.1 [^|]*:5|False|[^|]*vy=0.2 [^|]*:4|.*x=0.80 y=0.00 vy=0.2 [^|]*:3|'
check "up\n$(repeat right 14)up" 'x=0.00 y=0.00 [^|]*:5|.*x=0.56 y=0.02 [^|]*:5 canClimb|'
check "$(repeat left 30)" 'loaded level 1|.*loaded level 1|'
check "$(repeat right 55)" 'loaded level 2|'
echo "$passed passed, $failed failed"
[ $failed = 0 ]

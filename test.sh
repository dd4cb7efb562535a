# Builds, then starts PythonMain.exe from another directory with two arguments and checks its output and exit code
exe=$PWD/bin/Debug/net48/PythonMain.exe
dotnet build -v q && cd "$(mktemp -d)" && out=$(mono "$exe" a b)
rc=$?
if [ "$out/$rc" = "$PWD
['a', 'b']/2" ]; then echo "1 passed, 0 failed"; else echo "$out/$rc"; echo "0 passed, 1 failed"; exit 1; fi

# Stand-in for the WPF driver's own Python program, not in this source: prints the current directory and the arguments, exits with their number.
import sys, System
print(System.Environment.CurrentDirectory)
print(sys.argv[1:])
sys.exit(len(sys.argv) - 1)

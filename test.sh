set -e
dotnet run example.cs 5 | grep -x "Hit for 10"
DamageMultiplier=1.5 dotnet run example.cs 5 | grep -x "Hit for 8"

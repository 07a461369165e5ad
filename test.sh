#!/bin/bash
# Builds, then installs strong-named assemblies made in a temporary folder as a user does.
set -e
dotnet build -o bin
exe=$PWD/bin/InstallLJUDNET.exe
cd "$(mktemp -d)"
mkdir "a b"
echo 'public class A {}' > a.cs
sn -k k.snk
mcs -t:library -keyfile:k.snk -out:LJUDDotNet.dll a.cs
mcs -t:library -keyfile:k.snk "-out:a b/Spaced.dll" a.cs
gacutil -u LJUDDotNet
gacutil -u Spaced
mono $exe
gacutil -l LJUDDotNet | grep LJUDDotNet,
mono $exe a b/Spaced.dll
gacutil -l Spaced | grep Spaced,
echo | timeout 60 mono $exe missing.dll | grep '^Error: '

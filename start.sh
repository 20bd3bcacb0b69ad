#!/bin/sh
# Builds and starts BelviTor under Mono (on a desktop, or under xvfb-run -a).
# Mono keeps no SOFTWARE\Microsoft\Cryptography\MachineGuid, which the program reads as this
# machine's identity: it is put into Mono's registry from /etc/machine-id first. It is an
# identity, not a licence key.
set -e
cd "$(dirname "$0")"
dotnet build BelviTor/BelviTor.csproj -v q -nologo
csharp -e 'Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Cryptography").SetValue("MachineGuid", System.IO.File.ReadAllText("/etc/machine-id").Trim());'
MONO_IOMAP=all exec mono BelviTor/bin/Debug/net48/BelviTor.exe

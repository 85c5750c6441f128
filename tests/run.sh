#!/bin/bash
# Builds GACTool and runs its three jobs from a scratch folder of strong-named assemblies.
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/GACTool.csproj" -nologo -v q || exit 1
cd "$(mktemp -d)" && sn -q -k key.snk
echo 'public class C {}' > lib.cs
echo 'class P { static void Main() {} }' > exe.cs
for n in Connect.Interop Btil.Interop TargetManagement.Core; do mcs -t:library -keyfile:key.snk -out:$n.dll lib.cs; done
mcs -keyfile:key.snk -out:ConnectionMonitor.exe exe.cs
names="Connect.Interop Btil.Interop ConnectionMonitor TargetManagement.Core"
in_gac() { for n in $names; do [ -d /usr/lib/mono/gac/$n ] || return 1; done; }
none_in_gac() { for n in $names; do [ ! -d /usr/lib/mono/gac/$n ] || return 1; done; }
for n in $names; do gacutil -u $n >/dev/null; done
gactool() { mono "$root/bin/Debug/net48/GACTool.exe" "$@"; }
passed=0 failed=0
check() { if "$@"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAILED: $name"; fi; }
name=install; gactool >/dev/null; check in_gac
name=remove; gactool -r >/dev/null; check none_in_gac
name=usage; out=$(gactool a b); check eval 'none_in_gac && [[ $out == *"GACTool -r"* ]]'
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]

#!/bin/bash
# Starts the stand-ins that take the place of SQL Server and the Windows sign-in (see README):
# a local Kerberos realm with a ticket for this user, so that Integrated Security=True signs in
# unchanged, and stubs/SqlServer listening on 127.0.0.1:1433. Safe to run again.
set -e
cd "$(dirname "$0")/.."
missing=""
for package in krb5-kdc krb5-admin-server krb5-user; do
    dpkg -s $package >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
realm=BOOKHOME.LOCAL
if ! grep -q "default_realm = $realm" /etc/krb5.conf 2>/dev/null; then
    printf '[libdefaults]\n default_realm = %s\n rdns = false\n dns_lookup_kdc = false\n[realms]\n %s = {\n  kdc = localhost\n }\n' $realm $realm > /etc/krb5.conf
fi
if ! kadmin.local -q "getprinc MSSQLSvc/localhost" 2>/dev/null | grep -q "^Principal"; then
    kdb5_util create -s -r $realm -P stand-in >/dev/null
    kadmin.local -q "addprinc -pw stand-in $(whoami)" >/dev/null 2>&1
    kadmin.local -q "addprinc -randkey MSSQLSvc/localhost" >/dev/null 2>&1
fi
pgrep -x krb5kdc >/dev/null || krb5kdc
for i in $(seq 20); do echo stand-in | kinit $(whoami) >/dev/null 2>&1 && break; sleep 0.5; done
klist -s
answers() { (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; }
if ! answers; then
    dotnet build stubs/SqlServer -c Release -o stubs/SqlServer/bin/out -v q -nologo >/dev/null
    nohup dotnet stubs/SqlServer/bin/out/SqlServer.dll src/DAL/Book.sql stubs/SqlServer/Book.db \
        > stubs/SqlServer/server.log 2>&1 &
    for i in $(seq 60); do answers && break; sleep 0.5; done
    answers
fi

#!/bin/bash
# Stand-in for the certificates of the practitioner's CPS card (a device): makes a test issuer
# (C=FR, O=TEST), a signing certificate (digitalSignature, nonRepudiation) and an authentication
# certificate (digitalSignature) whose subject holds the practitioner's nir, and imports both with
# their keys into Mono's CurrentUser/My store. Usage: certificats.sh [NIR]  (default 81000123456)
set -e
NIR=${1:-81000123456}
if certmgr -list -c My 2>/dev/null | grep -q "CN=$NIR-SIGN"; then exit 0; fi
D=$(mktemp -d); cd "$D"
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/C=FR/O=TEST/CN=TEST AC" \
    -keyout ac.key -out ac.crt 2>/dev/null
for USAGE in SIGN:digitalSignature,nonRepudiation AUTH:digitalSignature; do
    NOM=${USAGE%%:*}
    openssl req -newkey rsa:2048 -nodes -subj "/C=FR/O=TEST/OU=CPS/CN=$NIR-$NOM" \
        -keyout $NOM.key -out $NOM.csr 2>/dev/null
    printf 'keyUsage=critical,%s\n' "${USAGE#*:}" > $NOM.ext
    openssl x509 -req -in $NOM.csr -CA ac.crt -CAkey ac.key -CAcreateserial -days 3650 \
        -extfile $NOM.ext -out $NOM.crt 2>/dev/null
    openssl pkcs12 -export -inkey $NOM.key -in $NOM.crt -passout pass:cps \
        -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out $NOM.pfx
    certmgr -add -c -p cps My $NOM.pfx >/dev/null
done
rm -rf "$D"

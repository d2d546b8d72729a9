#!/bin/bash
# Stand-in for the certificates of the practitioner's CPS card (a device): makes a test issuer
# (C=FR, O=TEST), a signing certificate (digitalSignature, nonRepudiation) and an authentication
# certificate (digitalSignature) whose subject holds the practitioner's nir, and imports both with
# their keys into Mono's CurrentUser/My store. Usage: certificats.sh [NIR]  (default 81000123456)
# Mono keeps the private exponent d padded to the modulus's length (256 bytes) and dp, dq, qinv to
# half of it, and its native layer refuses a key whose DER INTEGER for one of them is shorter
# (HasPrivateKey False, so signing fails); a few OpenSSL keys in a hundred are, so a key is made
# again until none is.
set -e
cle_complete() {
    openssl rsa -in "$1" -traditional -outform DER 2>/dev/null | openssl asn1parse -inform DER |
        awk '/INTEGER/ { match($0, / l= *[0-9]+/); l[++i] = substr($0, RSTART + 3, RLENGTH - 3) + 0 }
            END { exit !(i == 9 && l[4] >= 256 && l[7] >= 128 && l[8] >= 128 && l[9] >= 128) }'
}
NIR=${1:-81000123456}
if certmgr -list -c My 2>/dev/null | grep -q "CN=$NIR-SIGN"; then exit 0; fi
D=$(mktemp -d); cd "$D"
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/C=FR/O=TEST/CN=TEST AC" \
    -keyout ac.key -out ac.crt 2>/dev/null
for USAGE in SIGN:digitalSignature,nonRepudiation AUTH:digitalSignature; do
    NOM=${USAGE%%:*}
    until [ -f $NOM.key ] && cle_complete $NOM.key; do openssl genrsa -out $NOM.key 2048 2>/dev/null; done
    openssl req -new -key $NOM.key -subj "/C=FR/O=TEST/OU=CPS/CN=$NIR-$NOM" -out $NOM.csr
    printf 'keyUsage=critical,%s\n' "${USAGE#*:}" > $NOM.ext
    openssl x509 -req -in $NOM.csr -CA ac.crt -CAkey ac.key -CAcreateserial -days 3650 \
        -extfile $NOM.ext -out $NOM.crt 2>/dev/null
    openssl pkcs12 -export -inkey $NOM.key -in $NOM.crt -passout pass:cps \
        -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out $NOM.pfx
    certmgr -add -c -p cps My $NOM.pfx >/dev/null
done
rm -rf "$D"

# The local SMTP server of the tests: aiosmtpd on 127.0.0.1:2525, delivering every message to the
# Maildir <state>/mail, offering STARTTLS (not required) with <state>/smtp.crt, and after it
# AUTH for the one account jane (password secret). Mono's TLS client
# offers only signature algorithms that OpenSSL's default security level refuses, so the level
# is lowered for this test server.
import ssl
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult, LoginPassword


def authenticator(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=isinstance(auth_data, LoginPassword)
                      and auth_data.login == b"jane" and auth_data.password == b"secret")


state = sys.argv[1]
tls = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
tls.set_ciphers("DEFAULT:@SECLEVEL=0")
tls.load_cert_chain(state + "/smtp.crt", state + "/smtp.key")
Controller(Mailbox(state + "/mail"), hostname="127.0.0.1", port=2525, tls_context=tls, require_starttls=False,
           authenticator=authenticator).start()
while True:
    time.sleep(3600)

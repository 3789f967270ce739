using System;
using System.IO;
using System.Text;
using OtpNet;
using QRCoder;

namespace CalriMex
{
    /// <summary>
    /// The one-time passwords of an authenticator app (TOTP: six digits, a new one every 30 seconds) from a secret
    /// key: the office's (GenerateOneTimePassword) or a user's own (tblusers.seckey, ValidateOneTimePassword). The QR
    /// code carries the otpauth address an authenticator app scans to learn the key.
    /// </summary>
    public class UserAuthenticator
    {
        readonly Totp totp;
        readonly byte[] key;
        readonly string issuer, account;

        public UserAuthenticator(string sSecretKey) : this("CalriMex", "CalriMex", sSecretKey) { }

        public UserAuthenticator(string sIssuer, string sUserName, string sSecretKey)
        {
            key = Encoding.UTF8.GetBytes(sSecretKey ?? "");
            totp = new Totp(key);
            issuer = sIssuer;
            account = sUserName;
        }

        /// <summary>The password of the current 30 seconds.</summary>
        public string OneTimePassword
        {
            get { return totp.ComputeTotp(); }
        }

        /// <summary>The seconds left before the next password.</summary>
        public int SecondsToGo
        {
            get { return totp.RemainingSeconds(); }
        }

        /// <summary>The otpauth address of the key, as the QR code carries it.</summary>
        public string QRCodeUrl
        {
            get
            {
                return "otpauth://totp/" + Uri.EscapeDataString(issuer + ":" + account) + "?secret=" + Base32Encoding.ToString(key)
                    + "&issuer=" + Uri.EscapeDataString(issuer);
            }
        }

        /// <summary>The QR code of QRCodeUrl, a PNG image.</summary>
        public MemoryStream GetQRCode()
        {
            using (QRCodeData data = new QRCodeGenerator().CreateQrCode(QRCodeUrl, QRCodeGenerator.ECCLevel.Q))
            {
                byte[] png = new PngByteQRCode(data).GetGraphic(5);
                return new MemoryStream(png, 0, png.Length, false, true);
            }
        }

        /// <summary>True when sPassword is the password of now, or of the 30 seconds before or after (clock drift).</summary>
        public bool ValidatePassword(string sPassword)
        {
            long step;
            return !string.IsNullOrEmpty(sPassword) && totp.VerifyTotp(sPassword.Trim(), out step, new VerificationWindow(1, 1));
        }
    }
}

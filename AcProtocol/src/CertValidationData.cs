using System.Security.Cryptography.X509Certificates;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// Outcome of a server certificate check: the server and root certificates and what was
    /// found valid. Result is 0 when valid, else the error code of the check.
    /// </summary>
    public class CertValidationData
    {
        /// <summary>The chain ends at a trusted root.</summary>
        public bool bTrustedChain;

        /// <summary>The certificate is not revoked.</summary>
        public bool bNotRevoded;

        /// <summary>The certificate is within its validity period.</summary>
        public bool bValidTime;

        /// <summary>0 when valid, else the error code.</summary>
        public int Result;

        /// <summary>Server certificate.</summary>
        public X509Certificate2 ServerCertificate { get; private set; }

        /// <summary>Root certificate of the chain.</summary>
        public X509Certificate2 RootCertificate { get; private set; }

        public void SetServerData(X509Certificate certificate)
        {
            ServerCertificate = certificate == null ? null : new X509Certificate2(certificate);
        }

        public void SetRootData(X509Chain chain)
        {
            RootCertificate = null;
            if (chain != null && chain.ChainElements.Count > 0)
            {
                RootCertificate = chain.ChainElements[chain.ChainElements.Count - 1].Certificate;
            }
        }
    }
}

// Stand-in for Microsoft.Web.Services2 (WSE 2.0), which no package registry serves: only the X509
// members that TaskInfo.PostRequest calls, doing the real lookup in the current user's
// certificate store through System.Security.Cryptography.X509Certificates.
using System;
using System.Collections;
using System.Security.Cryptography.X509Certificates;

namespace Microsoft.Web.Services2.Security.X509
{
	public class X509CertificateStore
	{
		public const string MyStore = "My";

		private readonly X509Store store;

		private X509CertificateStore(X509Store store)
		{
			this.store = store;
		}

		public static X509CertificateStore CurrentUserStore(string storeName)
		{
			return new X509CertificateStore(new X509Store(storeName, StoreLocation.CurrentUser));
		}

		public bool OpenRead()
		{
			store.Open(OpenFlags.ReadOnly);
			return true;
		}

		/// <summary>
		/// The certificates whose subject key identifier is the given one.
		/// </summary>
		public X509CertificateCollection FindCertificateByKeyIdentifier(byte[] keyIdentifier)
		{
			string hex = BitConverter.ToString(keyIdentifier).Replace("-", "");
			X509CertificateCollection found = new X509CertificateCollection();
			foreach (X509Certificate2 certificate in store.Certificates.Find(X509FindType.FindBySubjectKeyIdentifier, hex, false))
				found.Add(certificate);
			return found;
		}
	}

	public class X509CertificateCollection : CollectionBase
	{
		public X509Certificate2 this[int index]
		{
			get { return (X509Certificate2)List[index]; }
		}

		public void Add(X509Certificate2 certificate)
		{
			List.Add(certificate);
		}
	}
}

namespace Microsoft.Web.Services2.Security.Tokens
{
	public class X509SecurityToken
	{
		public X509SecurityToken(X509Certificate2 certificate)
		{
			Certificate = certificate;
		}

		public X509Certificate2 Certificate { get; private set; }
	}
}

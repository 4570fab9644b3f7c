using haxe.lang;
namespace model.network
{
	/// <summary>
	/// Encryption of request bodies. Server sends a body encrypted (content type
	/// application/vnd.pz.encrypted) only while the session context holds the encryptSalt that the
	/// server gave with AccountLogin, so the salt is the shared secret of the session: the key is
	/// the SHA-256 of its UTF-8 bytes. Each body is sealed with AES-GCM under a fresh random
	/// 12-byte nonce and goes out as nonce + ciphertext + 16-byte tag, so the server can both read
	/// and check it with the salt it issued to that account.
	/// </summary>
	public class Security : global::haxe.lang.HxObject
	{
		public Security(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Security()
		{
		}
		
		
		public static int NONCE_LENGTH = 12;
		
		public static int TAG_BITS = 128;
		
		public static global::haxe.io.Bytes encrypt(global::haxe.io.Bytes data)
		{
			global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			string salt = sessionService.get_context().encryptSalt;
			if (salt == null)
			{
				throw ((global::System.Exception) (global::haxe.lang.HaxeException.wrap("Security.encrypt: the session has no encryptSalt")) );
			}
			
			byte[] key = global::model.network.Security.keyOf(salt);
			byte[] nonce = new byte[global::model.network.Security.NONCE_LENGTH];
			new global::Org.BouncyCastle.Security.SecureRandom().NextBytes(nonce);
			global::Org.BouncyCastle.Crypto.Modes.GcmBlockCipher cipher = new global::Org.BouncyCastle.Crypto.Modes.GcmBlockCipher(new global::Org.BouncyCastle.Crypto.Engines.AesEngine());
			cipher.Init(true, new global::Org.BouncyCastle.Crypto.Parameters.AeadParameters(new global::Org.BouncyCastle.Crypto.Parameters.KeyParameter(key), global::model.network.Security.TAG_BITS, nonce));
			byte[] output = new byte[( nonce.Length + cipher.GetOutputSize(data.length) )];
			global::System.Array.Copy(nonce, 0, output, 0, nonce.Length);
			int written = cipher.ProcessBytes(data.b, 0, data.length, output, nonce.Length);
			cipher.DoFinal(output, ( nonce.Length + written ));
			return global::haxe.io.Bytes.ofData(output);
		}
		
		
		/// <summary>
		/// The AES-256 key of a session: SHA-256 of the salt's UTF-8 bytes.
		/// </summary>
		public static byte[] keyOf(string salt)
		{
			byte[] saltBytes = global::System.Text.Encoding.UTF8.GetBytes(salt);
			global::Org.BouncyCastle.Crypto.Digests.Sha256Digest digest = new global::Org.BouncyCastle.Crypto.Digests.Sha256Digest();
			digest.BlockUpdate(saltBytes, 0, saltBytes.Length);
			byte[] key = new byte[digest.GetDigestSize()];
			digest.DoFinal(key, 0);
			return key;
		}
		
		
	}
}

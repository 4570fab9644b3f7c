/*
 * Signs and sends single Kinesis PutRecord calls. The client holds the stream, partition key,
 * region and credentials. PutRecord builds the JSON body, derives an AWS Signature Version 4
 * authorization from those fields and the current UTC time, and queues the request on the shared
 * ClientRequests instance. The reply goes to a KinesisClient_PutRecord_33__Fun that receives the
 * response holder, the client and __return. setCredentials has to be called before the first
 * PutRecord, because signing reads the credentials on every call.
 */
using haxe.lang;
namespace aws
{
	/// <summary>
	/// Puts records into one Amazon Kinesis stream over its HTTPS JSON API (Kinesis_20131202),
	/// requests signed with AWS Signature Version 4 from the credentials given by setCredentials.
	/// Records of one client share its partition key and are kept in order through the sequence
	/// number of the last record put (m_lastSequenceNumber, set by the PutRecord reply).
	/// </summary>
	public class KinesisClient : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves every field at its default, so region, credentials and the stream are null until
		/// set directly; only the other constructor runs the setup below.
		/// </summary>
		public KinesisClient(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public KinesisClient(string streamName, string partitionKey)
		{
			// The field setup lives in the static __hx_ctor so that it can run on an instance that
			// already exists.
			global::aws.KinesisClient.__hx_ctor_aws_KinesisClient(this, streamName, partitionKey);
		}
		
		
		public static void __hx_ctor_aws_KinesisClient(global::aws.KinesisClient __temp_me, string streamName, string partitionKey)
		{
			__temp_me.streamName = streamName;
			__temp_me.partitionKey = partitionKey;
			// The region feeds the host name, the credential scope and the key derivation, and all
			// three read this field at call time. With this value the host is
			// kinesis.us-east-1.amazonaws.com.
			__temp_me.region = "us-east-1";
			// While this is null, PutRecord sends no SequenceNumberForOrdering.
			__temp_me.m_lastSequenceNumber = null;
		}
		
		
		/// <summary>
		/// The values are stored as given and read again by every PutRecord, so new credentials
		/// take effect on the next request. A null sessionToken leaves out the security-token
		/// header.
		/// </summary>
		public virtual void setCredentials(string accessKeyID, string secretAccessKey, string sessionToken)
		{
			this.accessKeyID = accessKeyID;
			this.secretAccessKey = secretAccessKey;
			this.sessionToken = sessionToken;
		}
		
		
		/// <summary>
		/// Sends data as one record; __return gets Success(response) for any reply that parses
		/// (also a refusal, whose message then carries the error), else Error.
		/// </summary>
		public virtual void PutRecord(global::haxe.io.Bytes data, global::haxe.lang.Function __return)
		{
			global::System.Collections.Generic.Dictionary<string, string> record = new global::System.Collections.Generic.Dictionary<string, string>();
			record["StreamName"] = this.streamName;
			record["PartitionKey"] = this.partitionKey;
			// Only the first data.length bytes of the backing array are encoded, because data.b
			// may be longer than the data it holds.
			record["Data"] = global::System.Convert.ToBase64String(data.b, 0, data.length);
			if (this.m_lastSequenceNumber != null)
			{
				record["SequenceNumberForOrdering"] = this.m_lastSequenceNumber;
			}
			
			// These exact bytes are hashed into the canonical request and also sent. The body must
			// not change after this point, or it no longer matches the signature.
			byte[] body = global::System.Text.Encoding.UTF8.GetBytes(global::System.Text.Json.JsonSerializer.Serialize(record));
			string host = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("kinesis.", this.region), ".amazonaws.com");
			global::HTTP.Request request = new global::HTTP.Request("post", global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("https://", host), "/"), body);
			// The time is read once so that amzDate and dateStamp always name the same day; two
			// separate reads could straddle midnight and make the header disagree with the scope.
			global::System.DateTime now = global::System.DateTime.UtcNow;
			string amzDate = now.ToString("yyyyMMdd'T'HHmmss'Z'", global::System.Globalization.CultureInfo.InvariantCulture);
			string dateStamp = now.ToString("yyyyMMdd", global::System.Globalization.CultureInfo.InvariantCulture);
			string target = "Kinesis_20131202.PutRecord";
			// target and contentType each appear in the signed header block and again in the real
			// headers below, so the two places must keep the same values.
			string contentType = "application/x-amz-json-1.1";
			// The signed headers, in the sorted order that the signature takes them.
			string canonicalHeaders = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("content-type:", contentType), "\nhost:"), host), "\nx-amz-date:"), amzDate), "\nx-amz-target:"), target), "\n");
			// This list must name the same headers, in the same order, as canonicalHeaders. host
			// is signed but not added to request.headers below; the signed value is the host part
			// of the request URL.
			string signedHeaders = "content-type;host;x-amz-date;x-amz-target";
			// The parts, joined by newlines, are: the method, the path "/", an empty query line,
			// the header block plus the blank line its trailing newline makes, the signed header
			// list, and the lowercase hex SHA-256 of the body.
			string canonicalRequest = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("POST\n/\n\n", canonicalHeaders), "\n"), global::haxe.lang.Runtime.concat(signedHeaders, "\n")), global::aws.KinesisClient.hex(global::System.Security.Cryptography.SHA256.HashData(body)));
			string scope = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(dateStamp, "/"), this.region), "/kinesis/aws4_request");
			// The parts, one per line, are: the algorithm, the timestamp, the scope and the hex
			// SHA-256 of the canonical request.
			string stringToSign = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("AWS4-HMAC-SHA256\n", amzDate), "\n"), global::haxe.lang.Runtime.concat(scope, "\n")), global::aws.KinesisClient.hex(global::System.Security.Cryptography.SHA256.HashData(global::System.Text.Encoding.UTF8.GetBytes(canonicalRequest))));
			// Each HMAC output keys the next step, so the signing key depends on the secret, the
			// day, the region and the service in that order. Swapping two steps gives a different
			// key.
			byte[] key = global::aws.KinesisClient.hmac(global::System.Text.Encoding.UTF8.GetBytes(global::haxe.lang.Runtime.concat("AWS4", this.secretAccessKey)), dateStamp);
			key = global::aws.KinesisClient.hmac(key, this.region);
			key = global::aws.KinesisClient.hmac(key, "kinesis");
			key = global::aws.KinesisClient.hmac(key, "aws4_request");
			// A 32-byte HMAC gives a 64-character lowercase hex signature.
			string signature = global::aws.KinesisClient.hex(global::aws.KinesisClient.hmac(key, stringToSign));
			request.headers.Add("content-type", contentType);
			request.headers.Add("x-amz-date", amzDate);
			request.headers.Add("x-amz-target", target);
			// The token header is sent but not listed in signedHeaders, so the signature does not
			// cover it.
			if (this.sessionToken != null)
			{
				request.headers.Add("x-amz-security-token", this.sessionToken);
			}
			
			request.headers.Add("authorization", global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("AWS4-HMAC-SHA256 Credential=", this.accessKeyID), "/"), scope), ", SignedHeaders="), global::haxe.lang.Runtime.concat(signedHeaders, ", Signature=")), signature));
			// A one-element array serves as a box that the reply callback shares with this method,
			// so it can hold the response once that arrives.
			global::HTTP.Response[] response = new global::HTTP.Response[]{null};
			// The shared ClientRequests instance is created on first use by whichever caller
			// reaches this point first.
			if (global::utils.ClientRequests.m_instance == null)
			{
				global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
			}
			
			// The request is only queued here. PutRecord returns before any reply, and __return is
			// called later from the callback.
			global::utils.ClientRequests.m_instance.queue(request, "kinesis PutRecord", new global::aws.KinesisClient_PutRecord_33__Fun(response, this, __return), new global::haxe.lang.Null<bool>(false, true));
		}
		
		
		public static byte[] hmac(byte[] key, string data)
		{
			// Returns the HMAC-SHA256 of the UTF-8 bytes of data under key, which is always 32
			// bytes.
			return global::System.Security.Cryptography.HMACSHA256.HashData(key, global::System.Text.Encoding.UTF8.GetBytes(data));
		}
		
		
		public static string hex(byte[] bytes)
		{
			// Writes two hex digits per byte in lowercase, the form the signing strings above
			// expect.
			return global::System.Convert.ToHexString(bytes).ToLowerInvariant();
		}
		
		
		public string streamName;
		
		public string partitionKey;
		
		public string region;
		
		public string accessKeyID;
		
		public string secretAccessKey;
		
		public string sessionToken;
		
		public string m_lastSequenceNumber;
		
	}
}

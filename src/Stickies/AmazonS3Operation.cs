/*
 * Gives derived operations a set of bucket calls, each of which goes through Send. Send addresses
 * the bucket as /Bucket/key under Url, signs the request with an HMAC-SHA1 of the secret key, and
 * throws on any non-success status. Derived classes implement Run and read the endpoint and
 * credentials from settings_, and every instance shares one HttpClient. Callers own the responses
 * that Send returns, so each wrapper disposes its response once it has read what it needs.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Stickies
{
	/// <summary>
	/// An operation on the bucket, made of signed requests to the S3 REST interface.
	/// </summary>
	internal abstract class AmazonS3Operation
	{
		private static readonly HttpClient client_ = new HttpClient();

		protected SynchronizationSettings settings_;

		protected AmazonS3Operation(SynchronizationSettings settings)
		{
			settings_ = settings;
		}

		public abstract void Run();

		protected void CreateBucket()
		{
			// An empty key makes the resource the bucket itself, and the response matters only for
			// its success check.
			Send(HttpMethod.Put, "", null).Dispose();
		}

		protected ListBucketResult ListBucket()
		{
			using (HttpResponseMessage response = Send(HttpMethod.Get, "", null))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(ListBucketResult));
				return (ListBucketResult)serializer.Deserialize(response.Content.ReadAsStream());
			}
		}

		protected GetObjectResult GetObject(string key)
		{
			using (HttpResponseMessage response = Send(HttpMethod.Get, key, null))
			{
				GetObjectResult result = new GetObjectResult();
				result.Data = response.Content.ReadAsByteArrayAsync().Result;
				// Value throws if the response carries no Last-Modified header.
				result.LastModified = response.Content.Headers.LastModified.Value.UtcDateTime;
				return result;
			}
		}

		protected PutObjectResult PutObject(string key, byte[] data)
		{
			using (HttpResponseMessage response = Send(HttpMethod.Put, key, new ByteArrayContent(data)))
			{
				PutObjectResult result = new PutObjectResult();
				// The Date header of the server's response serves as the time the object was
				// stored.
				result.LastModified = response.Headers.Date.Value.UtcDateTime;
				return result;
			}
		}

		protected void DeleteObject(string key)
		{
			Send(HttpMethod.Delete, key, null).Dispose();
		}

		/// <summary>
		/// Sends one request for the bucket, or for the object under key, signed with the secret key.
		/// </summary>
		private HttpResponseMessage Send(HttpMethod method, string key, HttpContent content)
		{
			string resource = "/" + settings_.Bucket + "/" + key;
			string date = DateTime.UtcNow.ToString("r");
			// The Content-MD5, Content-Type and Date lines stay empty because the time travels in
			// x-amz-date, which is signed as a header line before the resource.
			string stringToSign = method + "\n\n\n\nx-amz-date:" + date + "\n" + resource;
			byte[] signature = HMACSHA1.HashData(Encoding.UTF8.GetBytes(settings_.SecretAccessKey), Encoding.UTF8.GetBytes(stringToSign));
			using (HttpRequestMessage request = new HttpRequestMessage(method, settings_.Url + resource))
			{
				request.Content = content;
				request.Headers.Add("x-amz-date", date);
				request.Headers.TryAddWithoutValidation("Authorization", "AWS " + settings_.AccessKeyId + ":" + Convert.ToBase64String(signature));
				HttpResponseMessage response = client_.Send(request);
				response.EnsureSuccessStatusCode();
				return response;
			}
		}
	}
}

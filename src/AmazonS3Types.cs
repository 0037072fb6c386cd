using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void CreateBucketCompletedEventHandler(object sender, CreateBucketCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void DeleteBucketCompletedEventHandler(object sender, DeleteBucketCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void DeleteObjectCompletedEventHandler(object sender, DeleteObjectCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void GetBucketAccessControlPolicyCompletedEventHandler(object sender, GetBucketAccessControlPolicyCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void GetBucketLoggingStatusCompletedEventHandler(object sender, GetBucketLoggingStatusCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void GetObjectAccessControlPolicyCompletedEventHandler(object sender, GetObjectAccessControlPolicyCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void GetObjectCompletedEventHandler(object sender, GetObjectCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void GetObjectExtendedCompletedEventHandler(object sender, GetObjectExtendedCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void ListAllMyBucketsCompletedEventHandler(object sender, ListAllMyBucketsCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void ListBucketCompletedEventHandler(object sender, ListBucketCompletedEventArgs e);

[Serializable]
[XmlType(Namespace = "http://s3.amazonaws.com/doc/2006-03-01/")]
[GeneratedCode("wsdl", "2.0.50727.42")]
public enum Permission
{
	READ = 0,
	WRITE = 1,
	READ_ACP = 2,
	WRITE_ACP = 3,
	FULL_CONTROL = 4,
}

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void PutObjectCompletedEventHandler(object sender, PutObjectCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void PutObjectInlineCompletedEventHandler(object sender, PutObjectInlineCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void SetBucketAccessControlPolicyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void SetBucketLoggingStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

[GeneratedCode("wsdl", "2.0.50727.42")]
public delegate void SetObjectAccessControlPolicyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

[Serializable]
[XmlType(Namespace = "http://s3.amazonaws.com/doc/2006-03-01/")]
[GeneratedCode("wsdl", "2.0.50727.42")]
public enum StorageClass
{
	STANDARD = 0,
	UNKNOWN = 1,
}

public class CreateBucketCompletedEventArgs : AsyncCompletedEventArgs
{
	public CreateBucketCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class DeleteBucketCompletedEventArgs : AsyncCompletedEventArgs
{
	public DeleteBucketCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class DeleteObjectCompletedEventArgs : AsyncCompletedEventArgs
{
	public DeleteObjectCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class GetBucketAccessControlPolicyCompletedEventArgs : AsyncCompletedEventArgs
{
	public GetBucketAccessControlPolicyCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class GetBucketLoggingStatusCompletedEventArgs : AsyncCompletedEventArgs
{
	public GetBucketLoggingStatusCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class GetObjectAccessControlPolicyCompletedEventArgs : AsyncCompletedEventArgs
{
	public GetObjectAccessControlPolicyCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class GetObjectCompletedEventArgs : AsyncCompletedEventArgs
{
	public GetObjectCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class GetObjectExtendedCompletedEventArgs : AsyncCompletedEventArgs
{
	public GetObjectExtendedCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class ListAllMyBucketsCompletedEventArgs : AsyncCompletedEventArgs
{
	public ListAllMyBucketsCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class ListBucketCompletedEventArgs : AsyncCompletedEventArgs
{
	public ListBucketCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class PutObjectCompletedEventArgs : AsyncCompletedEventArgs
{
	public PutObjectCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

public class PutObjectInlineCompletedEventArgs : AsyncCompletedEventArgs
{
	public PutObjectInlineCompletedEventArgs(Exception error, bool cancelled, object userState)
		: base(error, cancelled, userState)
	{
	}
}

[XmlRoot(Namespace = "http://s3.amazonaws.com/doc/2006-03-01/")]
public class ListBucketResult
{
	[XmlElement("Contents")]
	public ListEntry[] Contents { get; set; }
}

public class ListEntry
{
	public string Key { get; set; }

	public DateTime LastModified { get; set; }
}

public class GetObjectResult
{
	public byte[] Data { get; set; }

	public DateTime LastModified { get; set; }
}

public class PutObjectResult
{
	public DateTime LastModified { get; set; }
}

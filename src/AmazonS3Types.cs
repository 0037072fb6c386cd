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

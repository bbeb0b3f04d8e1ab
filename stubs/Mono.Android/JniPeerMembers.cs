// Stand-in for the .NET for Android runtime (Mono.Android): the Java.Interop member tables the bindings call
// through, over the real JVM of Android.Runtime.JNIEnv.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Has only IntPtr, int and float constructors, unlike Java.Interop's JniArgumentValue, which
	/// also takes long, double, bool and object references.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] float f;
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (float value) : this () { f = value; }
	}

	public sealed class JniPeerType
	{
		internal JniPeerType (IntPtr handle) { PeerReference = new JniObjectReference (handle); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		readonly string name;
		JniPeerType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniPeerType JniPeerType => type ??= new JniPeerType (JNIEnv.FindClass (name));
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }

		// "name.signature" (a constructor's id is its signature alone), resolved once per table.
		internal IntPtr MemberId (ConcurrentDictionary<string, IntPtr> cache, string encodedMember, bool field)
		{
			return cache.GetOrAdd (encodedMember, id => {
				int dot = id.IndexOf ('.');
				IntPtr cls = JniPeerType.PeerReference.Handle;
				if (dot < 0)
					return JNIEnv.GetMethodID (cls, "<init>", id);
				return field ? JNIEnv.GetFieldID (cls, id.Substring (0, dot), id.Substring (dot + 1))
					: JNIEnv.GetMethodID (cls, id.Substring (0, dot), id.Substring (dot + 1));
			});
		}
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		IntPtr Id (string encodedMember) => members.MemberId (ids, encodedMember, false);

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference (JNIEnv.NewObject (members.JniPeerType.PeerReference.Handle, Id (constructorSignature), parameters));

		// The Java object is complete after StartCreateInstance: no managed subclass gets a Java class of its own here.
		public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters) { }

		/// <summary>
		/// Always makes a virtual call, unlike Java.Interop, which can switch to a nonvirtual call
		/// depending on the managed type of self.
		/// </summary>
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> JNIEnv.CallVoidMethod (self.Handle, Id (encodedMember), (JValue*) parameters);

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, Id (encodedMember), (JValue*) parameters));

		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> JNIEnv.CallBooleanMethod (self.Handle, Id (encodedMember), (JValue*) parameters);

		public int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> JNIEnv.CallIntMethod (self.Handle, Id (encodedMember), (JValue*) parameters);

		public long InvokeVirtualInt64Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> JNIEnv.CallLongMethod (self.Handle, Id (encodedMember), (JValue*) parameters);

		public float InvokeVirtualSingleMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> JNIEnv.CallFloatMethod (self.Handle, Id (encodedMember), (JValue*) parameters);
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		IntPtr Id (string encodedMember) => members.MemberId (ids, encodedMember, true);

		public bool GetBooleanValue (string encodedMember, IJavaObject self) => JNIEnv.GetBooleanField (self.Handle, Id (encodedMember));
		public float GetSingleValue (string encodedMember, IJavaObject self) => JNIEnv.GetFloatField (self.Handle, Id (encodedMember));
		public void SetValue (string encodedMember, IJavaObject self, bool value) => JNIEnv.SetBooleanField (self.Handle, Id (encodedMember), value);
		public void SetValue (string encodedMember, IJavaObject self, float value) => JNIEnv.SetFloatField (self.Handle, Id (encodedMember), value);
	}
}

// Stand-in for Android's Java VM (stubs/Android, see the README): there is no JVM here.
// Java objects live in a table of handles; every JNI call is recorded (class, member signature,
// arguments) and answered by the class that plays that Java class, or with Java's default.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	/// <summary>One recorded JNI call.</summary>
	public class JniCall
	{
		public string Class { get; set; }
		/// <summary>The encoded member, "name.(args)ret" (constructors "(args)V").</summary>
		public string Member { get; set; }
		public IntPtr Self { get; set; }
		public object[] Args { get; set; }

		public string Name => Member.Contains(".(") ? Member.Substring(0, Member.IndexOf(".(")) : Member;
		public string Signature => Member.Contains('(') ? Member.Substring(Member.IndexOf('(')) : "";

		/// <summary>The Java object behind handle argument i (a string, an array, a peer, ...).</summary>
		public object Arg(int i) => Args[i] is IntPtr h ? JniStandIn.Get(h) : Args[i];

		public override string ToString() => Class + "." + Member + "(" + string.Join(", ", Args) + ")";
	}

	/// <summary>The Java side of the stand-in: handles, recorded calls and the classes that play Java classes.</summary>
	public static class JniStandIn
	{
		static readonly object gate = new object();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
		static readonly Dictionary<string, Func<JniCall, object>> players = new Dictionary<string, Func<JniCall, object>>();
		static readonly List<JniCall> calls = new List<JniCall>();
		static long next = 0x1000;

		public static IReadOnlyList<JniCall> Calls { get { lock (gate) return calls.ToList(); } }

		/// <summary>The calls made to one Java class, oldest first.</summary>
		public static List<JniCall> CallsTo(string jniClass) { lock (gate) return calls.Where(c => c.Class == jniClass).ToList(); }

		/// <summary>Lets a class of the stand-in answer the calls made to a Java class.</summary>
		public static void Play(string jniClass, Func<JniCall, object> answer) { lock (gate) players[jniClass] = answer; }

		public static IntPtr NewHandle(object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate)
			{
				var h = new IntPtr(next += 8);
				objects[h] = value;
				return h;
			}
		}

		public static object Get(IntPtr handle) { lock (gate) return handle != IntPtr.Zero && objects.TryGetValue(handle, out var o) ? o : null; }

		public static void Set(IntPtr handle, object value) { lock (gate) objects[handle] = value; }

		/// <summary>Records a call and returns the answer of the class playing it (null: Java's default).</summary>
		public static object Invoke(string jniClass, string member, IntPtr self, object[] args)
		{
			var call = new JniCall { Class = jniClass, Member = member, Self = self, Args = args ?? new object[0] };
			Func<JniCall, object> player;
			lock (gate)
			{
				calls.Add(call);
				players.TryGetValue(jniClass, out player);
			}
			return player?.Invoke(call);
		}

		/// <summary>The JNI type codes of a signature's parameters ("(I[BLjava/lang/String;)V" gives I, [, L).</summary>
		public static List<char> ParameterCodes(string member)
		{
			var codes = new List<char>();
			int i = member.IndexOf('(');
			if (i < 0)
				return codes;
			for (i++; i < member.Length && member[i] != ')'; i++)
			{
				char c = member[i];
				if (c == '[')
				{
					while (member[i] == '[') i++;
					if (member[i] == 'L') i = member.IndexOf(';', i);
				}
				else if (c == 'L')
					i = member.IndexOf(';', i);
				codes.Add(c);
			}
			return codes;
		}

		/// <summary>A value a player answered, as a JNI handle (strings, arrays and peers get handles).</summary>
		public static IntPtr ToHandle(object value)
		{
			switch (value)
			{
				case null: return IntPtr.Zero;
				case IntPtr p: return p;
				case IJavaObject o: return o.Handle;
				default: return NewHandle(value);
			}
		}

		internal static T Convert<T>(object value)
		{
			if (value == null)
				return default(T);
			if (typeof(T) == typeof(IntPtr))
				return (T)(object)ToHandle(value);
			return (T)System.Convert.ChangeType(value, typeof(T));
		}
	}
}

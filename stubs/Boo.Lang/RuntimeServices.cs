// Stand-in for the Boo runtime (not Boo's code): the three RuntimeServices calls that the converted
// scripts make. Declaring Boo.Lang.Runtime also gives `using Boo.Lang;` its namespace.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Boo's string + object: concatenation.</summary>
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;

		/// <summary>
		/// Late-bound call: on a Type, its public static method of that name; on an object, its public
		/// instance method. The arguments are converted to the parameter types (double to float, ...).
		/// </summary>
		public static object Invoke(object target, string name, object[] args)
		{
			var type = target as Type ?? target.GetType();
			var flags = System.Reflection.BindingFlags.Public | (target is Type ? System.Reflection.BindingFlags.Static : System.Reflection.BindingFlags.Instance);
			foreach (var method in type.GetMethods(flags))
			{
				var parameters = method.GetParameters();
				if (method.Name != name || parameters.Length != args.Length) continue;
				var converted = new object[args.Length];
				for (int i = 0; i < args.Length; i++)
					converted[i] = Convert.ChangeType(args[i], parameters[i].ParameterType);
				return method.Invoke(target is Type ? null : target, converted);
			}
			throw new MissingMethodException(type.FullName, name);
		}

		public static float UnboxSingle(object value) => Convert.ToSingle(value);
	}
}

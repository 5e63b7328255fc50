using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace Core
{
	/// <summary>
	/// Escribe el Text de un control tal como lo guarda la clase Control: lo usan los formularios que
	/// redefinen Text, sin volver a su propia propiedad.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ControlTextAccessor
	{
		static readonly Action<Control, string> escribir =
			SinRedefinir<Action<Control, string>>(typeof(Control).GetProperty("Text").GetSetMethod());

		internal static void Set(Control control, string value) => escribir(control, value);

		/// <summary>
		/// Un delegado que llama al metodo de la clase que lo declara (call y no callvirt), como base.X.
		/// </summary>
		internal static T SinRedefinir<T>(MethodInfo metodo) where T : Delegate
		{
			Type[] parametros = typeof(T).GetMethod("Invoke").GetParameters().Select(p => p.ParameterType).ToArray();
			var dinamico = new DynamicMethod(metodo.Name, metodo.ReturnType, parametros, typeof(ControlTextAccessor).Module, true);
			ILGenerator il = dinamico.GetILGenerator();
			for (short i = 0; i < parametros.Length; i++) il.Emit(OpCodes.Ldarg, i);
			il.Emit(OpCodes.Call, metodo);
			il.Emit(OpCodes.Ret);
			return (T)dinamico.CreateDelegate(typeof(T));
		}
	}
}

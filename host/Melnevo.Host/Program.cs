/*
 * The start: does a COM host's part for the Melnevo library, on a machine without COM. It creates a
 * class of the library by its full name or ProgId and runs the steps of its command line on that
 * object, late-bound as IDispatch would, printing each step's result. It names no Melnevo type.
 *
 *   Melnevo.Host.exe [--close-after MS] [--screenshot FILE.png] ClassName step [step ...]
 *
 * A step is a path from the object: property names or calls Name(arg,...), joined by dots; a step
 * ending in =value sets the last property; a step ending in >file writes its result to that file.
 * Arguments are converted to the parameter's type; @file gives a file's bytes or text,
 * (Name=value;...) an object of the parameter's class with those properties set. Events the
 * object raises are printed as they come. Forms shown by a step close after --close-after ms.
 * A step +ClassName creates another object in the same process and the steps after it run on that
 * one; a step - goes back to the object before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Melnevo.Host
{
	internal static class Program
	{
		private static int closeAfter;
		private static string screenshot;

		[STAThread]
		private static int Main(string[] args)
		{
			var rest = new List<string>(args);
			while (rest.Count > 1 && rest[0].StartsWith("--"))
			{
				if (rest[0] == "--close-after") closeAfter = int.Parse(rest[1]);
				else if (rest[0] == "--screenshot") screenshot = rest[1];
				else break;
				rest.RemoveRange(0, 2);
			}
			if (rest.Count == 0)
			{
				Console.Error.WriteLine("uso: Melnevo.Host.exe [--close-after MS] [--screenshot FILE] Clase paso...");
				return 2;
			}
			var assembly = Assembly.Load("Melnevo");
			var type = Find(assembly, rest[0]);
			if (type == null)
			{
				Console.Error.WriteLine("Clase no encontrada: " + rest[0]);
				return 2;
			}
			if (closeAfter > 0) Application.Idle += CloseForms;
			try
			{
				var target = Activator.CreateInstance(type);
				SinkEvents(target);
				var held = new Stack<object>();
				foreach (var step in rest.Skip(1))
				{
					Console.WriteLine("> " + step);
					// +Clase: the next object, created in the same process as a COM host creates a second one;
					// -: back to the object before it, which the host still holds.
					if (step.StartsWith("+"))
					{
						held.Push(target);
						target = Activator.CreateInstance(Find(assembly, step.Substring(1)) ?? throw new TypeLoadException("Clase no encontrada: " + step.Substring(1)));
						SinkEvents(target);
						continue;
					}
					if (step == "-")
					{
						target = held.Pop();
						continue;
					}
					Print(RunStep(target, step), "");
				}
				return 0;
			}
			catch (Exception ex)
			{
				while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
				Console.WriteLine("Error: " + ex.GetType().FullName + ": " + ex.Message);
				return 1;
			}
		}

		private static Type Find(Assembly assembly, string name)
		{
			return assembly.GetType(name) ?? assembly.GetTypes().FirstOrDefault(t =>
				t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>().Any(p => p.Value == name));
		}

		private static object RunStep(object target, string step)
		{
			string output = null;
			var arrow = FirstOutside(step, '>');
			if (arrow > 0)
			{
				output = step.Substring(arrow + 1);
				step = step.Substring(0, arrow);
			}
			string value = null;
			var equals = FirstOutside(step, '=');
			if (equals > 0)
			{
				value = step.Substring(equals + 1);
				step = step.Substring(0, equals);
			}
			var segments = Split(step, '.');
			var current = target;
			for (var i = 0; i < segments.Count; i++)
			{
				var segment = segments[i];
				var open = segment.IndexOf('(');
				var name = open < 0 ? segment : segment.Substring(0, open);
				var arguments = open < 0 ? null : Split(segment.Substring(open + 1, segment.LastIndexOf(')') - open - 1), ',');
				if (value != null && i == segments.Count - 1)
				{
					var property = FindProperty(current, name, true, value);
					property.SetValue(current, Convert(value, property.PropertyType));
					return property.CanRead ? property.GetValue(current) : null;
				}
				current = Invoke(current, name, arguments);
			}
			if (output != null) File.WriteAllBytes(output, current as byte[] ?? Encoding.UTF8.GetBytes(System.Convert.ToString(current, CultureInfo.InvariantCulture)));
			return current;
		}

		private static object Invoke(object target, string name, List<string> arguments)
		{
			if (target == null) throw new NullReferenceException("El objeto es nulo antes de " + name);
			var count = arguments == null || (arguments.Count == 1 && arguments[0].Length == 0) ? 0 : arguments.Count;
			var methods = Dispatch(target.GetType()).OfType<MethodInfo>().Where(m => Name(m) == name)
				.Where(m => m.GetParameters().Length == count || (arguments != null && count == 0 && m.GetParameters().Length == 1))
				.Distinct().OrderBy(m => m.GetParameters().Length).ToList();
			// Among overloads, the first whose arguments convert.
			foreach (var method in methods)
			{
				object[] values;
				try
				{
					values = method.GetParameters().Select((p, k) => Convert(arguments[k], p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)).ToArray();
				}
				catch (Exception) when (method != methods[methods.Count - 1])
				{
					continue;
				}
				var result = method.Invoke(target, values);
				// What the call hands back through its out parameters, as a COM caller gets it.
				foreach (var parameter in method.GetParameters().Where(p => p.IsOut))
					Console.WriteLine("  " + parameter.Name + " = " + System.Convert.ToString(values[parameter.Position], CultureInfo.InvariantCulture));
				return result;
			}
			var property = FindProperty(target, name, false);
			if (property.GetIndexParameters().Length > 0)
				return property.GetValue(target, property.GetIndexParameters().Select((p, k) => Convert(arguments[k], p.ParameterType)).ToArray());
			return property.GetValue(target);
		}

		// A value goes, as through IDispatch, to the first property of that name whose type takes it
		// (an …Ax interface's string beside a public property of another type).
		private static PropertyInfo FindProperty(object target, string name, bool write, string value = null)
		{
			var properties = Dispatch(target.GetType()).OfType<PropertyInfo>().Where(p => Name(p) == name).ToList();
			return properties.FirstOrDefault(p => write ? p.CanWrite && Takes(value, p.PropertyType) : p.CanRead)
				?? properties.FirstOrDefault(p => write ? p.CanWrite : p.CanRead) ?? properties.FirstOrDefault()
				?? throw new MissingMemberException(target.GetType().FullName, name);
		}

		// Public members first, then those of the interfaces, explicit implementations included.
		private static IEnumerable<MemberInfo> Members(Type type)
		{
			return type.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
				.Concat(type.GetInterfaces().Where(Visible).SelectMany(i => i.GetMembers()));
		}

		// An interface marked ComVisible(false) is not seen by a COM caller.
		private static bool Visible(Type face)
		{
			return ((ComVisibleAttribute)Attribute.GetCustomAttribute(face, typeof(ComVisibleAttribute)))?.Value != false;
		}

		// As IDispatch sees the object: the members of its COM-visible IDispatch (…Ax) interfaces before the others,
		// those the class itself lists (its default interface is one of them) before those of its base classes.
		private static IEnumerable<MemberInfo> Dispatch(Type type)
		{
			return type.GetInterfaces().Where(Visible).Where(i => ((InterfaceTypeAttribute)Attribute.GetCustomAttribute(i, typeof(InterfaceTypeAttribute)))?.Value == ComInterfaceType.InterfaceIsIDispatch)
				.OrderBy(i => Depth(type, i)).SelectMany(i => i.GetMembers()).Concat(Members(type));
		}

		// How many base classes up the type still implements the interface: the class's own come first.
		private static int Depth(Type type, Type face)
		{
			var depth = 0;
			for (var t = type.BaseType; t != null && face.IsAssignableFrom(t); t = t.BaseType) depth++;
			return depth;
		}

		private static string Name(MemberInfo member)
		{
			var dot = member.Name.LastIndexOf('.');
			return dot < 0 ? member.Name : member.Name.Substring(dot + 1);
		}

		private static object Convert(string text, Type type)
		{
			if (text.Length > 1 && text.StartsWith("\"") && text.EndsWith("\"")) text = text.Substring(1, text.Length - 2);
			if (text.StartsWith("@") && File.Exists(text.Substring(1)))
			{
				if (type == typeof(byte[])) return File.ReadAllBytes(text.Substring(1));
				text = File.ReadAllText(text.Substring(1));
			}
			if (type == typeof(string) || type == typeof(object)) return text;
			if (type == typeof(byte[])) return Encoding.UTF8.GetBytes(text);
			if (type.IsEnum) return Enum.Parse(type, text, true);
			if (type.IsArray) return ToArray(text.Length == 0 ? new object[0] : Split(text, ';').Select(t => Convert(t, type.GetElementType())).ToArray(), type.GetElementType());
			// (Name=value;...) creates the object a parameter takes and sets its properties, as a COM host
			// creates one by its ProgId and fills it before handing it in.
			if (text.StartsWith("(") && text.EndsWith(")") && type.IsClass)
			{
				var instance = Activator.CreateInstance(type);
				foreach (var pair in Split(text.Substring(1, text.Length - 2), ';').Where(p => p.Contains("=")))
				{
					var property = FindProperty(instance, pair.Substring(0, pair.IndexOf('=')), true, pair.Substring(pair.IndexOf('=') + 1));
					property.SetValue(instance, Convert(pair.Substring(pair.IndexOf('=') + 1), property.PropertyType));
				}
				return instance;
			}
			return System.Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
		}

		private static bool Takes(string value, Type type)
		{
			try
			{
				Convert(value ?? string.Empty, type);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static Array ToArray(object[] items, Type elementType)
		{
			var array = Array.CreateInstance(elementType, items.Length);
			items.CopyTo(array, 0);
			return array;
		}

		private static void Print(object result, string indent)
		{
			if (result == null) return;
			if (result is byte[] bytes) Console.WriteLine(indent + System.Convert.ToBase64String(bytes));
			else if (result is string || result.GetType().IsPrimitive || result is decimal || result is Enum || result is DateTime)
				Console.WriteLine(indent + System.Convert.ToString(result, CultureInfo.InvariantCulture));
			else if (result is System.Xml.XmlNode node) Console.WriteLine(indent + node.OuterXml);
			else if (result is Form form) Console.WriteLine(indent + form.GetType().FullName + " \"" + form.Text + "\"");
			else if (result is IEnumerable items && indent.Length == 0)
				foreach (var item in items) Print(item, "  ");
			else
			{
				Console.WriteLine(indent + result.GetType().FullName);
				foreach (var property in Members(result.GetType()).OfType<PropertyInfo>().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).GroupBy(Name).Select(g => g.First()))
				{
					string text;
					try
					{
						var value = property.GetValue(result);
						text = value is byte[] b ? System.Convert.ToBase64String(b) : System.Convert.ToString(value, CultureInfo.InvariantCulture);
					}
					catch (Exception ex)
					{
						text = "(" + (ex.InnerException ?? ex).Message + ")";
					}
					Console.WriteLine(indent + "  " + Name(property) + " = " + text);
				}
			}
		}

		// As a COM host's event sink: the events of the class's COM source interfaces are printed with their arguments.
		private static void SinkEvents(object target)
		{
			var source = target.GetType().GetCustomAttributes(typeof(ComSourceInterfacesAttribute), true).Cast<ComSourceInterfacesAttribute>()
				.SelectMany(a => a.Value.Split('\0')).Select(n => target.GetType().Assembly.GetType(n)).Where(t => t != null)
				.SelectMany(t => t.GetMethods()).Select(m => m.Name).ToList();
			foreach (var info in target.GetType().GetEvents().Where(e => source.Contains(e.Name)))
			{
				var invoke = info.EventHandlerType.GetMethod("Invoke");
				if (invoke.ReturnType != typeof(void)) continue;
				var parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
				var call = Expression.Call(typeof(Program).GetMethod(nameof(PrintEvent), BindingFlags.NonPublic | BindingFlags.Static),
					Expression.Constant(info.Name),
					Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object)))));
				info.AddEventHandler(target, Expression.Lambda(info.EventHandlerType, call, parameters).Compile());
			}
		}

		private static void PrintEvent(string name, object[] values)
		{
			Console.WriteLine("Evento " + name + ": " + string.Join(" | ", values.Select(v => System.Convert.ToString(v, CultureInfo.InvariantCulture))));
		}

		private static void CloseForms(object sender, EventArgs e)
		{
			Application.Idle -= CloseForms;
			var timer = new Timer { Interval = closeAfter };
			timer.Tick += (s, a) =>
			{
				timer.Stop();
				foreach (var form in Application.OpenForms.Cast<Form>().ToList())
				{
					if (screenshot != null && form.Visible)
					{
						var area = Rectangle.Intersect(form.Bounds, Screen.PrimaryScreen.Bounds);
						using (var bitmap = new Bitmap(area.Width, area.Height))
						{
							using (var graphics = Graphics.FromImage(bitmap)) graphics.CopyFromScreen(area.Location, Point.Empty, area.Size);
							bitmap.Save(screenshot, System.Drawing.Imaging.ImageFormat.Png);
						}
						screenshot = null;
					}
					form.Close();
				}
				Application.Idle += CloseForms;
			};
			timer.Start();
		}

		private static int FirstOutside(string text, char c)
		{
			var depth = 0;
			var found = -1;
			for (var i = 0; i < text.Length; i++)
			{
				if (text[i] == '(') depth++;
				else if (text[i] == ')') depth--;
				else if (text[i] == c && depth == 0 && found < 0) found = i;
			}
			return found;
		}

		private static List<string> Split(string text, char separator)
		{
			var parts = new List<string>();
			var depth = 0;
			var start = 0;
			for (var i = 0; i < text.Length; i++)
			{
				if (text[i] == '(') depth++;
				else if (text[i] == ')') depth--;
				else if (text[i] == separator && depth == 0)
				{
					parts.Add(text.Substring(start, i - start));
					start = i + 1;
				}
			}
			parts.Add(text.Substring(start));
			return parts;
		}
	}
}

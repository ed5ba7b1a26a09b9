/*
 * Console helpers for printing, reading and converting numbers, plus float math in which sqrt
 * builds on average, square and abs. Main must set the shared generator before random is called.
 */
using System;

class Module
{
	public static Random generator;
	internal static void printi(int value)
	{
		Console.WriteLine(value);
	}

	internal static void printr(float value)
	{
		Console.WriteLine(value);
	}

	internal static void printch(char value)
	{
		Console.WriteLine(value);
	}

	internal static int read()
	{
		return int.Parse(Console.ReadLine());
	}

	internal static float itf(int value)
	{
		return value;
	}

	internal static int fti(float value)
	{
		// The cast truncates toward zero, so 2.7 gives 2 and -2.7 gives -2.
		return (int)value;
	}

	public static char readch()
	{
		return Console.ReadKey().KeyChar;
	}

	public static float readr()
	{
		bool parsed = false;
		string s;
		float result = 0f;
		// This repeats until a line parses. At end of input s is null, so the exception is not
		// caught and leaves the loop.
		do
		{
			s = Console.ReadLine();
			try
			{
				result = float.Parse(s);
				parsed = true;
			}
			catch (FormatException)
			{
			}
			catch (Exception) when (s != null)
			{
			}
		}
		while (!parsed);
		return result;
	}

	public static int random(int max)
	{
		return generator.Next(0, max);
	}

	public static void Main()
	{
		generator = new Random();
		char ch;
		int[] array = new int[1];
		ch = 'x';
		printch(ch);
		printch('a');
		printr(average(1f, 4f));
		dynarray(ref array, 100);
		printi(array[2]);
	}

	public static void dynarray(ref int[] array, int length)
	{
		int[] arr = new int[length];
		printi(arr[2]);
		array = arr;
	}

	public static float square(float value)
	{
		return value * value;
	}

	public static float average(float first, float second)
	{
		return (first + second) / 2f;
	}

	public static float sqrt(float value)
	{
		if (value < 0f)
		{
			return float.NaN;
		}
		float x = 1f;
		while (true)
		{
			// Stops when x squared is within 0.001 times value. For 4 the guesses run 1, 2.5,
			// 2.05, 2.0006.
			if (!(abs(square(x) - value) > 0.001f * value))
			{
				break;
			}
			x = average(x, value / x);
		}
		return x;
	}

	public static float abs(float value)
	{
		if (value < 0f)
		{
			value = -value;
		}
		return value;
	}
}

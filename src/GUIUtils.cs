using System;

namespace SytaVik
{
	public class GUIUtils
	{
		public static void ForceForegroundWindow(IntPtr hWnd)
		{
			uint windowThreadProcessId = WinAPI.GetWindowThreadProcessId(WinAPI.GetForegroundWindow(), System.IntPtr.Zero);
			uint currentThreadId = WinAPI.GetCurrentThreadId();
			if (windowThreadProcessId != currentThreadId)
			{
				WinAPI.AttachThreadInput(windowThreadProcessId, currentThreadId, true);
				WinAPI.BringWindowToTop(hWnd);
				WinAPI.ShowWindow(hWnd, ShowWindowCommands.Show);
				WinAPI.AttachThreadInput(windowThreadProcessId, currentThreadId, false);
				return;
			}
			WinAPI.BringWindowToTop(hWnd);
			WinAPI.ShowWindow(hWnd, ShowWindowCommands.Show);
		}
		public static int GetDoubleClickSpeed()
		{
			int result = 0;
			Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\Mouse", false);
			if (registryKey != null)
			{
				result = System.Convert.ToInt32(registryKey.GetValue("DoubleClickSpeed"));
				registryKey.Close();
			}
			return result;
		}
		private static System.Drawing.Rectangle ParsePositionStr(string s)
		{
			System.Drawing.Rectangle result = default(System.Drawing.Rectangle);
			int[] array = new int[4];
			System.Text.RegularExpressions.MatchCollection numbers = System.Text.RegularExpressions.Regex.Matches(s, "\\d+");
			for (int i = 0; i < numbers.Count && i < array.Length; i++)
			{
				array[i] = System.Convert.ToInt32(numbers[i].Value);
			}
			int x = array[0];
			int y = array[1];
			int width = array[2];
			int height = array[3];
			result.X = x;
			result.Y = y;
			result.Width = width;
			result.Height = height;
			return result;
		}
		public static System.Drawing.Bitmap GetImage(string positionStr, System.Drawing.Image sourceImg)
		{
			System.Drawing.Rectangle rectangle = GUIUtils.ParsePositionStr(positionStr);
			System.Drawing.Bitmap result = null;
			if (sourceImg != null && rectangle.Width > 0 && rectangle.Height > 0)
			{
				System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(rectangle.Width, rectangle.Height);
				System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
				graphics.DrawImage(sourceImg, 0, 0, rectangle, System.Drawing.GraphicsUnit.Pixel);
				System.IO.MemoryStream stream = new System.IO.MemoryStream();
				bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				result = bitmap;
			}
			return result;
		}
	}
}

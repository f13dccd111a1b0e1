// Stand-in for the form server that answers a submitted DS-156 form with its PDF, which cannot be
// had here. It listens on this machine, reads the posted application/x-www-form-urlencoded fields
// and answers with a PDF made from them, each name and value on its page; a post without a
// passport number gets an HTML page that says so.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace FormServer
{
	public class FormServer
	{
		private readonly HttpListener listener = new HttpListener();

		/// <param name="prefix">Where to listen, such as http://127.0.0.1:8156/</param>
		public FormServer(string prefix)
		{
			listener.Prefixes.Add(prefix);
		}

		public void Start()
		{
			listener.Start();
			listener.BeginGetContext(OnRequest, null);
		}

		public void Stop()
		{
			listener.Close();
		}

		public static void Main(string[] args)
		{
			string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8156/";
			FormServer server = new FormServer(prefix);
			server.Start();
			Console.WriteLine("Form server stand-in listening on " + prefix);
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}

		private void OnRequest(IAsyncResult result)
		{
			HttpListenerContext context;
			try
			{
				context = listener.EndGetContext(result);
				listener.BeginGetContext(OnRequest, null);
			}
			catch (Exception)
			{
				return; // stopped
			}
			string body;
			using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				body = reader.ReadToEnd();
			List<KeyValuePair<string, string>> fields = ParseForm(body);
			string passport = null;
			foreach (KeyValuePair<string, string> field in fields)
				if (field.Key == "fPassportNumber")
					passport = field.Value;
			byte[] answer;
			if (string.IsNullOrEmpty(passport))
			{
				context.Response.ContentType = "text/html; charset=utf-8";
				answer = Encoding.UTF8.GetBytes("<html><body><p>Error: the passport number (fPassportNumber) is missing.</p></body></html>");
			}
			else
			{
				context.Response.ContentType = "Application/pdf";
				answer = MakePdf(fields);
			}
			Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath
				+ " fPassportNumber=" + passport + " -> " + context.Response.ContentType + ", " + answer.Length + " bytes");
			context.Response.ContentLength64 = answer.Length;
			context.Response.OutputStream.Write(answer, 0, answer.Length);
			context.Response.Close();
		}

		public static List<KeyValuePair<string, string>> ParseForm(string body)
		{
			List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
			foreach (string pair in body.Split('&'))
			{
				if (pair == "")
					continue;
				int equals = pair.IndexOf('=');
				string name = equals < 0 ? pair : pair.Substring(0, equals);
				string value = equals < 0 ? "" : pair.Substring(equals + 1);
				fields.Add(new KeyValuePair<string, string>(WebUtility.UrlDecode(name), WebUtility.UrlDecode(value)));
			}
			return fields;
		}

		/// <summary>
		/// A PDF with one line of text for each field, fifty lines a page, in Helvetica.
		/// </summary>
		public static byte[] MakePdf(List<KeyValuePair<string, string>> fields)
		{
			const int linesPerPage = 50;
			List<string> pages = new List<string>();
			StringBuilder content = null;
			for (int i = 0; i < fields.Count; i++)
			{
				if (i % linesPerPage == 0)
				{
					if (content != null)
						pages.Add(content.Append("ET").ToString());
					content = new StringBuilder("BT /F1 11 Tf 14 TL 50 800 Td (DS-156) Tj T* T*\n");
				}
				content.Append("(" + Escape(fields[i].Key + ": " + fields[i].Value) + ") Tj T*\n");
			}
			if (content == null)
				content = new StringBuilder("BT /F1 11 Tf 50 800 Td (DS-156) Tj\n");
			pages.Add(content.Append("ET").ToString());

			// Objects: 1 catalog, 2 pages, 3 font, then a page and its content for each page
			List<string> objects = new List<string>();
			StringBuilder kids = new StringBuilder();
			for (int p = 0; p < pages.Count; p++)
				kids.Append((4 + 2 * p) + " 0 R ");
			objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
			objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
			objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
			for (int p = 0; p < pages.Count; p++)
			{
				objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
				objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(pages[p]) + " >>\nstream\n" + pages[p] + "\nendstream");
			}
			StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
			List<int> offsets = new List<int>();
			for (int o = 0; o < objects.Count; o++)
			{
				offsets.Add(pdf.Length);
				pdf.Append((o + 1) + " 0 obj\n" + objects[o] + "\nendobj\n");
			}
			int xref = pdf.Length;
			pdf.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
			foreach (int offset in offsets)
				pdf.Append(offset.ToString("D10") + " 00000 n \n");
			pdf.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			return Encoding.ASCII.GetBytes(pdf.ToString());
		}

		/// <summary>
		/// A PDF string literal: backslash and parentheses escaped, and what Helvetica cannot
		/// show as '?'.
		/// </summary>
		private static string Escape(string text)
		{
			StringBuilder escaped = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '\\' || c == '(' || c == ')')
					escaped.Append('\\').Append(c);
				else if (c < 32 || c > 126)
					escaped.Append('?');
				else
					escaped.Append(c);
			}
			return escaped.ToString();
		}
	}
}

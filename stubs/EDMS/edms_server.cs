// Stand-in for the council's document-management server (EDMS: TRIM), which can't be had here. It stores and searches
// for real, in the folder c__traveller.edms_folder: documents.txt lists the documents, one "number<tab>title<tab>file name"
// a line, the file of document N is kept in the sub-folder N, and users.txt lists the logins it accepts, one
// "user id<tab>password" a line. The services reach it only through a session opened with an officer's EDMS login.
using System;
using System.Collections.Generic;
using System.IO;

namespace torlato
{
	public class edms_server
	{
		private readonly string folder;

		private edms_server(string folder)
		{
			this.folder = folder;
		}

		// A session as that user; null when the server does not answer or does not accept the login.
		public static edms_server connect(string user_id, string password)
		{
			string users = Path.Combine(c__traveller.edms_folder, "users.txt");
			if (!File.Exists(users)) return null;
			foreach (string line in File.ReadAllLines(users))
				if (line == user_id + "\t" + password) return new edms_server(c__traveller.edms_folder);
			return null;
		}

		// The documents (number, title, file name) whose number is the text (search_type "N"), whose title holds it
		// in any case ("T"), or either (any other type).
		public List<string[]> search(string text, string search_type)
		{
			List<string[]> found = new List<string[]>();
			foreach (string[] doc in documents())
				if ((search_type != "T" && doc[0] == text) || (search_type != "N" && doc[1].IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
					found.Add(doc);
			return found;
		}

		// The document (number, title, file name) with that number, or null.
		public string[] find(string number)
		{
			foreach (string[] doc in documents())
				if (doc[0] == number) return doc;
			return null;
		}

		// Stores a new document; answers its number.
		public string store(string title, string file_name, byte[] content)
		{
			List<string[]> docs = documents();
			string number = (docs.Count == 0 ? 1 : int.Parse(docs[docs.Count - 1][0]) + 1).ToString();
			file_name = Path.GetFileName(file_name);
			Directory.CreateDirectory(Path.Combine(folder, number));
			File.WriteAllBytes(Path.Combine(folder, number, file_name), content);
			File.AppendAllText(Path.Combine(folder, "documents.txt"), number + "\t" + title + "\t" + file_name + "\n");
			return number;
		}

		// The content of a document that find answered.
		public byte[] content(string[] doc)
		{
			return File.ReadAllBytes(Path.Combine(folder, doc[0], doc[2]));
		}

		private List<string[]> documents()
		{
			List<string[]> docs = new List<string[]>();
			string index = Path.Combine(folder, "documents.txt");
			if (File.Exists(index))
				foreach (string line in File.ReadAllLines(index)) docs.Add(line.Split('\t'));
			return docs;
		}
	}
}

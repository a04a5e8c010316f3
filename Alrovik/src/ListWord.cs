/*
 * Keeps a short list of recent words in Data02.Dat beside the executable, stored as one
 * length-prefixed string of comma-separated entries. Add puts the new word first, drops its
 * earlier copies and rewrites the file; GetList reads the same string back into a fresh ListBox.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Alrovik
{
    class ListWord
    {
        static string AddressListFile
        {
            get 
            {
                return string.Format(@"{0}\Data02.Dat", Application.StartupPath);
            }
        }
        public ListWord()
        {
            // A missing file is seeded with an empty string so later ReadString calls find a valid
            // length prefix.
            if (!File.Exists(AddressListFile))
            {
                using (BinaryWriter bw = new BinaryWriter(File.OpenWrite(AddressListFile), System.Text.Encoding.UTF8))
                    bw.Write("");
            }
        }
        public bool Add(string word)
        {
            // Blank or whitespace-only words are refused and the file is left unchanged.
            if (word.Trim().Length == 0)
                return false;
            try
            {
                if (File.Exists(AddressListFile))
                {
                    List<string> words = new List<string>() { word };
                    if (File.Exists(AddressListFile))
                    {
                        try
                        {
                            using (BinaryReader br = new BinaryReader(File.OpenRead(AddressListFile)))
                            {
                                // Example: the file holds "b,a," and Add("a") runs, so words
                                // becomes [a, b, ""] because the earlier copy of "a" is filtered
                                // out.
                                words.AddRange(br.ReadString().Split(',').Where(tt => tt != word));
                            }
                        }
                        catch 
                        {
                            // A failed read leaves words as just the new word, so the file is
                            // rewritten with it alone.
                            Application.DoEvents();
                        }
                    }
                    string vall = string.Empty;
                    // Only the first nine positions are looked at, empty ones included; with [a,
                    // b, ""] vall becomes "a,b,".
                    for (int i = 0; i < 9 && i < words.Count; i++)
                    {
                        if (words[i].Trim().Length == 0)
                            continue;
                        vall += string.Format("{0},", words[i]);
                    }
                    using (BinaryWriter bw = new BinaryWriter(File.OpenWrite(AddressListFile), System.Text.Encoding.UTF8))
                    {
                        bw.Write(vall);
                    }
                }
                else
                {
                    using (BinaryWriter bw = new BinaryWriter(File.OpenWrite(AddressListFile), System.Text.Encoding.UTF8))
                        bw.Write(word);
                }
            }
            catch 
            {
                return false;
            }
            return true;              
        }
        public ListBox GetList()
        {
            ListBox list = new ListBox();
            try
            {
                if (File.Exists(AddressListFile))
                {
                    using (BinaryReader br = new BinaryReader(File.Open(AddressListFile, FileMode.Open), System.Text.Encoding.UTF8))
                    {
                        // The trailing comma from Add yields an empty last entry, which is added
                        // as an item too.
                        foreach (string item in br.ReadString().Split(','))
                            list.Items.Add(item);
                    }
                }
            }
            catch{}
            // A missing or unreadable file gives an empty ListBox rather than an exception.
            return list;
        }


    }
}

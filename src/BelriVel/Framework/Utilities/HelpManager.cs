/*
 * Maps a business, form and field context to a help file key, a navigation type and a topic, and
 * opens help through WinForms Help.ShowHelp. The map is loaded lazily from the pipe-delimited file
 * named by SystemSettings.HelpMapFileName on the first GetHelpMapId call. It is then kept in the
 * static helpMap for the rest of the process. A lookup tries the full context, then the context
 * without its field, then without its form, and finally falls back to a keyword-index entry on the
 * first existing help file. ShowHelpSelect opens HelpSelectForm and, on OK, writes the edited
 * mapping both to memory and back to the map file.
 */
namespace BelriVel.Framework.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Windows.Forms;

    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.CommonControls;
    using BelriVel.Framework.Configuration;

    public static class HelpManager
    {
        /// <summary>
        /// The dictionary is created before the file check, so with no map file it stays empty but
        /// non-null; GetHelpMapId calls this only while helpMap is null, so the file is not re-read
        /// later and further changes arrive only through UpdateHelpMap.
        /// </summary>
        private static void InitHelpMap()
        {
            if (helpMap == null)
            {
                helpMap = new Dictionary<HelpContext, HelpID>();
            }

            string helpMapFileName = SystemSettings.HelpMapFileName;
            if (string.IsNullOrEmpty(helpMapFileName) || !File.Exists(helpMapFileName))
            {
                return;
            }

            helpMapFileName = Path.GetFullPath(helpMapFileName);

            using (StreamReader reader = File.OpenText(helpMapFileName))
            {
                string row;
                HelpContext context = new HelpContext();
                HelpID helpID = new HelpID();
                // Each parsed row is stored under its context, so when two rows share a context
                // the later one wins; rows with fewer than six fields are skipped.
                while ((row = reader.ReadLine()) != null)
                {
                    if (GetContextFromRow(row, ref context, ref helpID))
                    {
                        if (!helpMap.ContainsKey(context))
                        {
                            helpMap.Add(context, helpID);
                        }
                        else
                        {
                            helpMap[context] = helpID;
                        }
                    }
                }

                reader.Close();
            }
        }

        /// <summary>
        /// Splits on '|' and needs at least six fields, ignoring any extra ones; for example
        /// "Sales|OrderForm|Qty|main|Topic|qty.htm" gives business Sales, form OrderForm, field
        /// Qty, file key main, type Topic and topic qty.htm.
        /// </summary>
        private static bool GetContextFromRow(string input, ref HelpContext context, ref HelpID contextId)
        {
            string[] row = input.Split('|');
            if (row.Length >= 6)
            {
                context.business = row[0];
                context.form = row[1];
                context.field = row[2];
                // If the type field is not a HelpContextType name or number (matched
                // case-insensitively), the whole id, including the file key already read, falls
                // back to the default file with an empty keyword-index topic, yet the row still
                // counts as parsed.
                try
                {
                    contextId.fileId = row[3];
                    contextId.contextType = (HelpContextType)Enum.Parse(typeof(HelpContextType), row[4], true);
                    contextId.contextId = row[5];
                }
                catch
                {
                    contextId.fileId = HelpFileDefault;
                    contextId.contextType = HelpContextType.KeywordIndex;
                    contextId.contextId = string.Empty;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Inverse of GetContextFromRow: it writes contextType as its number, which Enum.Parse
        /// reads back; a value containing '|' would shift the fields when the row is read again.
        /// </summary>
        private static string GetRowFromContext(HelpContext context, HelpID contextId)
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append(context.business);
            res.Append("|");
            res.Append(context.form);
            res.Append("|");
            res.Append(context.field);
            res.Append("|");
            res.Append(contextId.fileId);
            res.Append("|");
            res.Append((int)contextId.contextType);
            res.Append("|");
            res.Append(contextId.contextId);
            return res.ToString();
        }

        /// <summary>
        /// The in-memory map is updated first, so the change applies even without a map file;
        /// helpMap must already exist, which ShowHelpSelect ensures by calling GetHelpMapId
        /// beforehand.
        /// </summary>
        private static void UpdateHelpMap(HelpContext context, HelpID contextId)
        {
            helpMap[context] = contextId;
            string helpMapFileName = SystemSettings.HelpMapFileName;

            if (string.IsNullOrEmpty(helpMapFileName) || !File.Exists(helpMapFileName))
            {
                return;
            }

            helpMapFileName = Path.GetFullPath(helpMapFileName);
            // The map is copied into a temp file and then swapped in, so the map file changes only
            // after the copy is complete.
            string tempFileName = Path.GetTempFileName();

            using (StreamReader reader = File.OpenText(helpMapFileName))
            {
                using (StreamWriter writer = new StreamWriter(tempFileName))
                {
                    string row;
                    HelpContext tempContext = new HelpContext();
                    HelpID helpID = new HelpID();
                    bool bUpdate = false;
                    while ((row = reader.ReadLine()) != null)
                    {
                        // Only the first row whose parsed context equals the target is rewritten,
                        // and other rows are copied unchanged; if no row matched, the new row is
                        // appended after the loop.
                        if (!bUpdate && GetContextFromRow(row, ref tempContext, ref helpID) && tempContext.Equals(context))
                        {
                            bUpdate = true;
                            row = GetRowFromContext(context, contextId);
                        }

                        writer.WriteLine(row);
                    }

                    if (!bUpdate)
                    {
                        writer.WriteLine(GetRowFromContext(context, contextId));
                    }
                }
            }

            // This runs after both using blocks have closed the reader and writer, since
            // File.Replace needs both files free; null keeps no backup copy.
            File.Replace(tempFileName, helpMapFileName, null);
        }

        /// <summary>
        /// Created by InitHelpMap and null only until the first GetHelpMapId call.
        /// </summary>
        private static Dictionary<HelpContext, HelpID> helpMap; //// key: context, value: context id

        /// <summary>
        /// Opens the index of the first existing configured help file, as chosen by
        /// HelpFileDefault; with no configured files nothing is shown.
        /// </summary>
        public static void ShowHelp()
        {
            if (SystemSettings.HelpFiles.Count == 0)
            {
                return;
            }

            string helpFile = SystemSettings.HelpFiles[HelpFileDefault];
            if (!string.IsNullOrEmpty(helpFile))
            {
                Help.ShowHelp(null, System.IO.Path.GetFullPath(helpFile), HelpNavigator.Index);
            }
        }

        /// <summary>
        /// Form-level help: the context has no field, and the form name is set only when the
        /// implementer is a WinForms Form.
        /// </summary>
        public static void ShowHelp(IUserInterface parentForm)
        {
            HelpContext context = new HelpContext();
            context.business = parentForm.BusinessName;
            if (parentForm is Form)
            {
                context.form = ((Form)parentForm).Name;
            }

            ShowHelp(null, null, context, parentForm);
        }

        public static void ShowHelp(object parentForm, HelpContext context)
        {
            ShowHelp(null, null, context, parentForm);
        }

        /// <summary>
        /// Adds the field alias to the context so that the most specific map entry can match.
        /// </summary>
        public static void ShowHelp(Control sender, GenericFieldDescriptor field, IUserInterface parentForm)
        {
            HelpContext context = new HelpContext();
            context.business = parentForm.BusinessName;
            if (parentForm is Form)
            {
                context.form = ((Form)parentForm).Name;
            }

            if (field != null)
            {
                context.field = field.Alias;
            }

            ShowHelp(sender, field, context, parentForm);
        }

        /// <summary>
        /// Resolves the mapping with its fallbacks, then returns without showing anything unless
        /// the file key is configured and its file exists.
        /// </summary>
        public static void ShowHelp(Control sender, GenericFieldDescriptor field, HelpContext context, object parentForm)
        {
            HelpID contextId = GetHelpMapId(context);

            StringDictionary helpFiles = SystemSettings.HelpFiles;
            if (!helpFiles.ContainsKey(contextId.fileId))
            {
                return;
            }

            string helpFile = helpFiles[contextId.fileId];
            if (string.IsNullOrEmpty(helpFile) || !File.Exists(helpFile))
            {
                return;
            }

            helpFile = Path.GetFullPath(helpFile);

            // With a topic id, the navigator follows contextType; a type outside the three handled
            // cases shows nothing.
            if (!string.IsNullOrEmpty(contextId.contextId))
            {
                switch (contextId.contextType)
                {
                    case HelpContextType.KeywordIndex:
                        Help.ShowHelp(sender, helpFile, HelpNavigator.KeywordIndex, contextId.contextId);
                        break;

                    case HelpContextType.Topic:
                        Help.ShowHelp(sender, helpFile, HelpNavigator.Topic, contextId.contextId);
                        break;

                    case HelpContextType.TopicId:
                        Help.ShowHelp(sender, helpFile, HelpNavigator.TopicId, contextId.contextId);
                        break;

                    default:
                        return;
                }
            }
            else
            {
                // Without a topic id, it searches the keyword index for the form's caption, or
                // opens the plain index when parentForm is not a Form.
                if (parentForm != null && parentForm is Form)
                {
                    Help.ShowHelp(sender, helpFile, HelpNavigator.KeywordIndex, ((Form)parentForm).Text);
                }
                else
                {
                    Help.ShowHelp(sender, helpFile, HelpNavigator.Index);
                }
            }
        }

        /// <summary>
        /// Builds the same context as the field-level ShowHelp, but opens the mapping editor
        /// instead of help.
        /// </summary>
        public static void ShowHelpSelect(Control sender, GenericFieldDescriptor field, IUserInterface parentForm)
        {
            HelpContext context = new HelpContext();
            context.business = parentForm.BusinessName;
            if (parentForm is Form)
            {
                context.form = ((Form)parentForm).Name;
            }

            if (field != null)
            {
                context.field = field.Alias;
            }

            ShowHelpSelect(sender, context, parentForm);
        }

        /// <summary>
        /// The editor opens only when a map file exists, and it starts from the mapping that
        /// currently resolves, fallbacks included; on OK the edited context and id go to
        /// UpdateHelpMap.
        /// </summary>
        public static void ShowHelpSelect(Control sender, HelpContext context, object parentForm)
        {
            string helpMapFileName = SystemSettings.HelpMapFileName;
            if (string.IsNullOrEmpty(helpMapFileName) || !File.Exists(helpMapFileName))
            {
                return;
            }

            HelpID contextId = GetHelpMapId(context);

            HelpSelectForm dlg = new HelpSelectForm(context, contextId);
            DialogResult dr = dlg.ShowDialog();
            if (dr.Equals(DialogResult.OK))
            {
                UpdateHelpMap(dlg.myContext, dlg.myContextId);
            }
        }

        /// <summary>
        /// Returns the key of the first configured help file whose path exists, in the dictionary's
        /// enumeration order, or string.Empty when none does; it checks the disk on every read.
        /// </summary>
        private static string HelpFileDefault
        {
            get
            {
                StringDictionary helpFiles = SystemSettings.HelpFiles;
                foreach (string key in helpFiles.Keys)
                {
                    string file = helpFiles[key];
                    if (!string.IsNullOrEmpty(file) && File.Exists(file))
                    {
                        return key;
                    }
                }

                return string.Empty;
            }
        }

        public static HelpID GetHelpMapId(GenericFieldDescriptor field, IUserInterface parentForm)
        {
            HelpContext context = new HelpContext();
            context.business = parentForm.BusinessName;
            if (parentForm is Form)
            {
                context.form = ((Form)parentForm).Name;
            }

            if (field != null)
            {
                context.field = field.Alias;
            }

            return GetHelpMapId(context);
        }

        /// <summary>
        /// Starts from a default id, then tries the exact context, then the context with an empty
        /// field, then with an empty form and field; for (Sales, OrderForm, Qty) with only the row
        /// "Sales|||main|Topic|x" in the map, the third try matches, and a context with no match
        /// keeps the default.
        /// </summary>
        public static HelpID GetHelpMapId(HelpContext context)
        {
            HelpID contextId = new HelpID();
            contextId.fileId = HelpFileDefault;
            contextId.contextType = HelpContextType.KeywordIndex;
            contextId.contextId = string.Empty;

            if (helpMap == null)
            {
                InitHelpMap();
            }

            if (helpMap.ContainsKey(context))
            {
                contextId = helpMap[context];
            }
            else
            {
                // The fallback keys use string.Empty, so fallback rows must leave the form or
                // field columns empty.
                context.field = string.Empty;
                if (helpMap.ContainsKey(context))
                {
                    contextId = helpMap[context];
                }
                else
                {
                    context.form = string.Empty;
                    if (helpMap.ContainsKey(context))
                    {
                        contextId = helpMap[context];
                    }
                }
            }

            return contextId;
        }
    }
}

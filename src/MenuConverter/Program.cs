/*
 * Command-line entry point that opens a database connection from the first four arguments and sets
 * the application code from the fifth. It then converts menus, their leaves, orphan leaves and
 * preferred groups through the three converter interfaces. ConvertAll first collects every menu id
 * and leaf id. Leaves met inside converted menus are removed from the leaf list, so only the
 * remainder is converted as orphans. An optional standard menu is skipped, and its leaves are also
 * dropped from the orphan list. Each item has its own try/catch, so one failure is logged and the
 * run continues.
 */
#region using

using System;
using System.Collections.Generic;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Business;
using BelriVel.Framework.CommandLine;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Log;
using BelriVel.Framework.Menu;
using MenuConverter;

#endregion using

namespace MenuConverter
{
	public class Program
	{
		private static void Main (string[] args)
		{
			SystemConnection dataBaseConnection = new SystemConnection();
			InfoSystem infoSystem = new InfoSystem ();

			#region Controllo parametri

			// With fewer than five arguments the usage text is printed and the method returns
			// before any connection is opened, leaving the exit code at its default.
			if (args.Length < 5)
			{
				Console.WriteLine("Parametri errati o mancanti.\r\n" +
				                  "Usare: MenuConverter ServerName DataBaseName User Password ApplicationCode [menuId:XXXX] [log:filename.log]");
				return;
			}

			LogStream log = new LogStream(args);
			Guid? menuStandard = null;

			// A malformed menuId: value makes the Guid constructor throw a FormatException here,
			// outside any try, so the run stops before connecting.
			CommandLineArgument menuStandardArgument = new CommandLineArgument("menuId:", args);
			if (menuStandardArgument.HaveArgument)
			{
				menuStandard = new Guid(menuStandardArgument.Value);
			}
			#endregion Controllo parametri

			dataBaseConnection.ServerName = args[0];
			dataBaseConnection.DataBaseName = args[1];
			dataBaseConnection.UserName = args[2];
			dataBaseConnection.Password = args[3];

			// This single container, built with null connection and info system, is shared by the
			// menu-tree and leaf converters below.
			ImageContainer imageContainer = new ImageContainer((Connection)null, (InfoSystem)null);

			log.Log("Inizio conversione...");
			// The SystemConnection is opened before it is wrapped in a Connection that is opened
			// too. The finally block closes them in reverse order.
			dataBaseConnection.Open();
			Connection activeConnection = new Connection (dataBaseConnection);
			activeConnection.Open();

            try
            {
                ConvertAll(new MenuTreeConverter_28Xto290(imageContainer),
                           new LeafConverter_28Xto290(imageContainer),
                           new PreferredConverter_28Xto290(),
                           activeConnection,
                           infoSystem,
                           args[4],
                           menuStandard,
                           log);
            }
            catch (Exception ex)
            {
                log.Log(ex);
            }
            finally
            {
			    activeConnection.Close();
			    dataBaseConnection.Close();

			    log.Log("Conversione terminata.");
            }
		    // The exit code is 1 when log.HaveError is set and 0 otherwise.
		    Environment.ExitCode = log.HaveError ? 1 : 0;
		}

        private static void ConvertAll(IMenuTreeConverter menuConverter, ILeafConverter leafConverter,IPreferredConverter preferredConverter, 
            Connection connection, InfoSystem infoSystem, String applicationCode, Guid? menuStandard, LogStream log)
        {
            // The code must be set before any converter call, because every converter receives
            // this same InfoSystem.
            infoSystem.ApplicationCode = applicationCode;

            List<Guid> menuToConvert = menuConverter.GetMenuToConvert(connection, infoSystem);
            // Both id lists are fetched up front. leafToConvert then shrinks as leaves are found
            // inside menus, and what is left becomes the orphan pass.
            List<Guid> leafToConvert = leafConverter.GetAllLeafList(connection, infoSystem);

			// description is shared across all loops. A leaf failure message prints whatever it
			// last held, which is either the menu's description or the previous leaf's.
			string description = "";

            if (menuStandard.HasValue)
            {
                try
                {
                    OldMenuTree oldMenu = menuConverter.GetOldMenuTree(connection, infoSystem, menuStandard.Value);
                    // Only the first tab of each root node is scanned, so leaves on other tabs
                    // stay in the orphan list.
                    foreach (MenuNode item in oldMenu.TAG.Root)
                    {
                        if (item.Tabs != null && item.Tabs.Count > 0)
                            foreach (MenuLeafDictionaryElement menuElement in item.Tabs[0].Values)
                            {
                                if (leafToConvert.Contains(menuElement.Identity))
                                {
                                    leafToConvert.Remove(menuElement.Identity);
                                }
                            }
                    }
                }
                catch (Exception ex)
                {
                    // If loading the standard menu fails, its leaves remain orphans, but the menu
                    // is still removed from the conversion list just below.
                    log.Log(new Exception(string.Format("Conversione menù standard fallita: {0}", menuStandard.Value)));
                    log.Log(ex);
                }
                menuToConvert.Remove(menuStandard.Value);
            }

			for (int i = 0; i < menuToConvert.Count; i++)
			{
			    try
			    {
			        MenuTree menuTree = menuConverter.Convert(connection, infoSystem, menuToConvert[i]);
			        // A null tree logs an empty description. The Root loop then throws, and that
			        // lands in the menu catch below.
			        description = menuTree != null ? menuTree.Descriptions.Value : string.Empty;
			        log.Log(string.Format("({0}/{1}) Conversione menù: {2} [{3}]", i + 1, menuToConvert.Count, description, menuToConvert[i]));

                    foreach (MenuNode item in menuTree.Root)
                    {
						// j restarts for each node and numbers leaves within that node's first
						// tab, e.g. 1/4 through 4/4.
						int j = 0;
                        if (item.Tabs != null && item.Tabs.Count > 0)
                            foreach (MenuLeafDictionaryElement menuElement in item.Tabs[0].Values)
                            {
							    try
							    {
                                    // Removal marks the leaf as handled so the orphan pass skips
                                    // it. A leaf already removed by an earlier menu is still
                                    // converted again here.
                                    if (leafToConvert.Contains(menuElement.Identity))
                                    {
                                        leafToConvert.Remove(menuElement.Identity);
                                    }
								    // The leaf data already loaded with the menu is passed in,
								    // unlike the orphan pass, which passes null.
								    MenuLeafElement leaf = leafConverter.Convert(connection, infoSystem, menuElement.Identity, menuElement.MenuLeaf.Data);
								    description = leaf != null ? leaf.Descriptions.Value : string.Empty;
								    log.Log(string.Format(" -->({0}/{1}) Conversione foglia: {2} [{3}]", j + 1, item.Tabs[0].Count, description, menuElement.Identity));
							    }
							    catch (Exception ex)
							    {
								    log.Log(new Exception(string.Format("Conversione foglia fallita: {0}[{1}], Menù: {2}[{3}]", menuElement.Descriptions.DefaultValue, menuElement.Identity, description, menuToConvert[i])));
								    log.Log(ex);
							    }
							    // The counter advances after the try/catch, so failed leaves still
							    // use up a position.
							    j++;
                            }

                    }
			    }
			    catch (Exception ex)
			    {
				    log.Log(new Exception(string.Format("Conversione menù fallita: {0}", menuToConvert[i])));
				    log.Log(ex);
			    }
			}

			// x is only a progress counter; with 3 orphans the log shows 1/3, 2/3, 3/3.
			int x = 0;
			foreach (Guid guid in leafToConvert)
			{
				try
				{
					// With null data, the converter gets nothing from a menu and works from the id
					// alone.
					MenuLeafElement leaf = leafConverter.Convert(connection, infoSystem, guid, null);
					description = leaf != null ? leaf.Descriptions.Value : string.Empty;
					log.Log(string.Format(" -->({0}/{1}) Conversione foglia orfana: {2} [{3}]", x + 1, leafToConvert.Count, description, guid));                    
				}
				catch (Exception ex)
				{
					log.Log(new Exception(string.Format("Conversione foglia orfana fallita: {0}", guid)));
					log.Log(ex);
				}
				x++;
			}



			// menuToConvert is reused to hold preferred-group ids, since the menu list is no
			// longer needed.
			menuToConvert = preferredConverter.GetPreferredToConvert(connection, infoSystem);
			for (int i = 0; i < menuToConvert.Count; i++)
			{
				try
				{
					PreferredGroup preferredGroup = preferredConverter.Convert(connection, infoSystem, menuToConvert[i]);
					description = preferredGroup != null ? preferredGroup.Description.Value : string.Empty;
					log.Log(string.Format("({0}/{1}) Conversione preferiti: {2} [{3}]", i + 1, menuToConvert.Count, description, menuToConvert[i]));
				}
				catch (Exception ex)
				{
					log.Log(new Exception(string.Format("Conversione preferiti fallita: {0}", menuToConvert[i])));
					log.Log(ex);
				}
			}
        }
	}
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The main window's properties window (006 ElementPropertyUI) gets its data from 006 ElementPropertyInfoFactory, as
    /// MenuController makes it for CreateMenu / CreateNode / ChangeProperty*: its user list is read from FW_Users.
    /// </summary>
    public class MenuPropertiesTests
    {
        public class ProgramProperties : MarshalByRefObject
        {
            /// <summary>Logs ADMIN in, makes a new node's properties as CreateNode does; returns its users and the user type (ADMIN, a local user, is an administrator).</summary>
            public string NewNodeProperties()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open(); // as 006 MenuUIStarter.SetMainForm before the main window makes its MenuController
                ElementPropertyInfo info = new ElementPropertyInfoFactory(connection, infoSystem).CreateInstance(new MenuManager().CreateNode("New Node"));
                return string.Join(",", info.UserList.OrderBy(u => u.Key).Select(u => u.Key + "=" + u.Value)) + " " + info.UserType;
            }

            /// <summary>Logs ADMIN in, copies the seeded node Operazioni IVA as MenuController's CopyNode does and renames the copy
            /// as its properties window does; returns the original's and the copy's description.</summary>
            public string CopyAndRenameNode()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                MenuNode vat = tree.Root.Childs.Single(node => node.Description == "Operazioni IVA");
                var copy = (MenuNode)vat.Clone();
                copy.Description = "Copia di Operazioni IVA";
                return vat.Description + " | " + copy.Description;
            }

            /// <summary>Logs ADMIN in (the login turns the sub-modules 11, 12 and 13 off past 2016), gives a new node the module
            /// expression typed in its properties window and evaluates it as the menu does to show the node.</summary>
            public string NewNodeModule(string module)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                MenuNode node = new MenuManager().CreateNode("New Node");
                ((IProvideProperty)node).SetProperty("Module", ModuleExpression.Parse(module));
                return AlrilixActivationModules.Evaluate(node.AccessPolicyInfo.Module, connection, infoSystem).ToString();
            }
        }

        [Fact]
        public void ANewNodesPropertiesListTheUsersToAnAdministrator()
        {
            Assert.Equal("1=ADMIN,2=TESTBS Administrator", ProgramDomain.Create<ProgramProperties>().NewNodeProperties());
        }

        [Fact]
        public void RenamingACopiedNodeLeavesTheOriginalsDescription()
        {
            Assert.Equal("Operazioni IVA | Copia di Operazioni IVA", ProgramDomain.Create<ProgramProperties>().CopyAndRenameNode());
        }

        [Fact]
        public void AModuleExpressionWithoutParenthesesIsEvaluated()
        {
            Assert.Equal("False", ProgramDomain.Create<ProgramProperties>().NewNodeModule("12&13"));
        }

        [Fact]
        public void AModuleExpressionOfThreeOperandsWeighsEachOfThem()
        {
            Assert.Equal("False", ProgramDomain.Create<ProgramProperties>().NewNodeModule("(13)&(!(11))&(!(12))"));
        }

        /// <summary>The images' window of the properties' image selector (006 ImageContainerUI) saves an image in the image container
        /// (006 BaseImageContainer.SetImage), which keeps it for the menu and the forms that show it.</summary>
        public class ProgramImages : MarshalByRefObject
        {
            private ImageContainer Container()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                return new ImageContainer(connection, infoSystem);
            }

            /// <summary>A new image loaded from a 16x16 PNG file, as the window's New does.</summary>
            private static ImageInfo NewImage()
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
                using (var bitmap = new Bitmap(16, 16))
                    bitmap.Save(file, ImageFormat.Png);
                var info = new ImageInfo();
                info.LoadImage(file);
                File.Delete(file);
                return info;
            }

            /// <summary>Two users read the same saved image; the first saves it renamed, then the second saves it renamed too (its
            /// version is stale, so nothing is written): the name stored and whether the second save was refused.</summary>
            public string SaveTwoUsersChanges()
            {
                ImageContainer container = Container();
                ImageInfo info = NewImage();
                container.SetImage(info);
                try
                {
                    ImageInfo first = container.GetAllImages(null).Single(image => image.ImageCode == info.ImageCode);
                    ImageInfo second = container.GetAllImages(null).Single(image => image.ImageCode == info.ImageCode);
                    first.FileName = "First.png";
                    container.SetImage(first);
                    second.FileName = "Second.png";
                    bool refused = false;
                    try
                    {
                        container.SetImage(second);
                    }
                    catch (Exception)
                    {
                        refused = true;
                    }
                    return container.GetAllImages(null).Single(image => image.ImageCode == info.ImageCode).FileName + (refused ? " refused" : " saved");
                }
                finally
                {
                    container.RemoveImage(info);
                }
            }
        }

        /// <summary>The leaves' serializer (006 LeafSerializatorBase) saving a leaf another user changed since it was read.</summary>
        public class ProgramLeaves : MarshalByRefObject
        {
            /// <summary>Two users read the same saved leaf; the first saves it renamed, then the second saves it renamed too (its
            /// version is stale, so nothing is written): the description stored and whether the second save was refused.</summary>
            public string SaveTwoUsersChanges()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializator = new LeafSerializator(connection, infoSystem);
                MenuLeafElement leaf = new MenuManager().CreateQuery("Leaf");
                serializator.SerializeLeaf(leaf);
                try
                {
                    MenuLeafElement first = serializator.DeserializeLeaf(leaf.Identity);
                    MenuLeafElement second = serializator.DeserializeLeaf(leaf.Identity);
                    first.Descriptions.Value = "First";
                    serializator.SerializeLeaf(first);
                    second.Descriptions.Value = "Second";
                    bool refused = false;
                    try
                    {
                        serializator.SerializeLeaf(second);
                    }
                    catch (Exception)
                    {
                        refused = true;
                    }
                    return serializator.DeserializeLeaf(leaf.Identity).Descriptions.Value + (refused ? " refused" : " saved");
                }
                finally
                {
                    serializator.RemoveLeaf(leaf);
                }
            }
        }

        [Fact]
        public void SavingALeafAnotherUserChangedSinceItWasReadIsRefused()
        {
            Assert.Equal("First refused", ProgramDomain.Create<ProgramLeaves>().SaveTwoUsersChanges());
        }

        [Fact]
        public void SavingAnImageAnotherUserChangedSinceItWasReadIsRefused()
        {
            Assert.Equal("First.png refused", ProgramDomain.Create<ProgramImages>().SaveTwoUsersChanges());
        }
    }
}

/*
 * Stores images in the FW_Image table and keeps them in a memory cache shared by the whole
 * process. BaseImageContainer is the entry point. It checks its static cache, and on a miss or a
 * save it calls the public methods of ImageContainerSerializator. Each of those methods opens the
 * connection, runs one private helper inside its own transaction, then commits or rolls back and
 * closes. ImageInfo carries one row: the raw bytes in a MemoryStream, a lazily decoded Image, and
 * a Version byte array that detects concurrent edits. A save reads the stored Version back into
 * the same ImageInfo, so the next save of that object matches the row.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BasePresentations;

using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinToolbars;

using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Messages;

using System.IO;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Menu;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;

namespace BelriVel.Framework.BasePresentations
{
    /// <summary>
    /// Builds statements with the SqlDom types and runs them through AlrilixCommand. The private
    /// methods expect an open connection and a transaction supplied by the public wrappers at the
    /// bottom.
    /// </summary>
    public static class ImageContainerSerializator
    {
        /// <summary>
        /// Table and column names shared by every statement in this class, so renaming the table or
        /// a column is done here once.
        /// </summary>
        private const string TABLE = "FW_Image";

        private const string IMAGE_CODE = "ImageCode";
        private const string LEVEL = "Level";
        private const string APPLICATION_CODE = "ApplicationCode";
        private const string FILE_NAME = "FileName";
        private const string IMAGE_DATA = "ImageData";
        private const string STANDARD = "Standard";
        private const string VERSION = "Version";

        /// <summary>
        /// Loads one image by code, limited to rows whose Level is 0 or BaseLevel (-1), and returns
        /// null when no such row exists. No ordering is added, so if rows at both levels exist for
        /// the code, whichever row the database returns first is used.
        /// </summary>
        private static ImageInfo InternalDeserialize(SystemConnection systemConnection, InfoSystem infoSystem, GenericTransaction trx, Guid imageCode)
        {
            ImageInfo imgInfo = null;

            SelectStatement selectStmt = new SelectStatement();

            selectStmt.SelectsList.AddField(TABLE, IMAGE_CODE);
            selectStmt.SelectsList.AddField(TABLE, LEVEL);
            selectStmt.SelectsList.AddField(TABLE, APPLICATION_CODE);
            selectStmt.SelectsList.AddField(TABLE, FILE_NAME);
            selectStmt.SelectsList.AddField(TABLE, IMAGE_DATA);
            selectStmt.SelectsList.AddField(TABLE, STANDARD);
            selectStmt.SelectsList.AddField(TABLE, VERSION);
            selectStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, TABLE, IMAGE_CODE, CompareOperators.EQUAL, imageCode);
            // The two Level tests are composed with OR and attached to the code filter with AND,
            // giving code = X AND (Level = 0 OR Level = -1).
            selectStmt.ClausesList.AddCompositionClause(BinaryLogicalOperators.AND, new CompareToValueClause(TABLE, LEVEL, CompareOperators.EQUAL, 0), BinaryLogicalOperators.OR, new CompareToValueClause(TABLE, LEVEL, CompareOperators.EQUAL, ImageInfo.BaseLevel));
            selectStmt.FromsList.AddElement(TABLE);

            using (AlrilixCommand com = new AlrilixCommand())
            {
                com.SetStatement(selectStmt, systemConnection);
                com.Transaction = trx;
                AlrilixDataReader reader = null;
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new SerializationVersionBinder();
                try
                {
                    reader = com.ExecuteReader();
                    // Only the first row is read; any further matching rows are ignored.
                    if (reader.Read())
                    {
                        imgInfo = InternalDeserializeFromReader(imageCode, reader, bf);
                    }
                    reader.Close();
                    reader.Dispose();
                }
                catch (Exception ex)
                {
                    // The reader is closed here as well, because the normal Close is skipped when
                    // Read or the row mapping throws. The exception then reaches the public
                    // wrapper, which rolls the transaction back.
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                    throw ex;
                }
            }
            return imgInfo;
        }

        /// <summary>
        /// Maps the current reader row to an ImageInfo. The image code is passed in rather than
        /// read, so each caller decides where it comes from. The bytes are wrapped in a new
        /// MemoryStream starting at position 0. Level and Standard are cast through AlrilixInt and
        /// AlrilixBool before landing in the int and bool properties.
        /// </summary>
        private static ImageInfo InternalDeserializeFromReader(Guid imageCode, AlrilixDataReader reader, BinaryFormatter bf)
        {
            return new ImageInfo
            {
                ImageCode = imageCode,
                Level = (AlrilixInt)reader[LEVEL],
                ApplicationCode = (string)reader[APPLICATION_CODE],
                DataFile = new MemoryStream((byte[])reader[IMAGE_DATA]),
                FileName = (string)reader[FILE_NAME],
                Standard = (AlrilixBool)reader[STANDARD],
                Version = (byte[])reader[VERSION]
            };
        }

        /// <summary>
        /// Writes an ImageInfo. A non-null Version means the row exists and is updated; a null
        /// Version means a new row is inserted. The update matches on both ImageCode and Version,
        /// so if another save happened in between, the stored Version differs, no row changes and
        /// an exception is thrown. After either path the stored Version is read back into imgInfo.
        /// </summary>
        private static void InternalSerialize(SystemConnection systemConnection, InfoSystem infoSystem, GenericTransaction trx, ImageInfo imgInfo)
        {
            // The stream is rewound before all its bytes are copied and rewound again afterwards,
            // so later readers of DataFile start at the beginning rather than at the end left by
            // Read.
            imgInfo.DataFile.Seek(0, SeekOrigin.Begin);
            byte[] data = new byte[imgInfo.DataFile.Length];
            imgInfo.DataFile.Read(data, 0, (int)imgInfo.DataFile.Length);
            imgInfo.DataFile.Seek(0, SeekOrigin.Begin);

            if (imgInfo.Version != null)
            {
                UpdateStatement updateStmt = new UpdateStatement(TABLE);
                updateStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, IMAGE_CODE, CompareOperators.EQUAL, imgInfo.ImageCode);
                updateStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, VERSION, CompareOperators.EQUAL, imgInfo.Version);
                // Level is written but not used to find the row; the update is located by code and
                // version alone.
                updateStmt.UpdatesList.SetValueToField(LEVEL, imgInfo.Level);
                if (!String.IsNullOrEmpty(imgInfo.ApplicationCode))
                {
                    updateStmt.UpdatesList.SetValueToField(APPLICATION_CODE, imgInfo.ApplicationCode);
                }
                else
                {
                    // An empty or null application code is stored as SQL NULL, which is the value
                    // GetImageList and GetAllImages test for.
                    updateStmt.UpdatesList.SetValueToField(APPLICATION_CODE, DBNull.Value);
                }
                updateStmt.UpdatesList.SetValueToField(IMAGE_DATA, data);
                updateStmt.UpdatesList.SetValueToField(FILE_NAME, imgInfo.FileName);
                updateStmt.UpdatesList.SetValueToField(STANDARD, imgInfo.Standard);

                using (AlrilixCommand com = new AlrilixCommand())
                {
                    com.SetStatement(updateStmt, systemConnection);
                    com.Transaction = trx;
                    // ExecuteNonQuery returns the number of rows changed; zero means no row had
                    // this code together with this Version.
                    if (com.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("The image has been modified by another user.");
                    }
                }
            }
            else
            {
                InsertStatement insertStmt = new InsertStatement(TABLE);
                insertStmt.InsertsList.SetValueToField(IMAGE_CODE, imgInfo.ImageCode);
                insertStmt.InsertsList.SetValueToField(LEVEL, imgInfo.Level);
                // On insert, a missing application code just leaves the column out of the
                // statement. Version is never written here; UpdateVersion below fetches whatever
                // value the row holds afterwards.
                if (!String.IsNullOrEmpty(imgInfo.ApplicationCode))
                {
                    insertStmt.InsertsList.SetValueToField(APPLICATION_CODE, imgInfo.ApplicationCode);
                }
                insertStmt.InsertsList.SetValueToField(IMAGE_DATA, data);
                insertStmt.InsertsList.SetValueToField(FILE_NAME, imgInfo.FileName);
                insertStmt.InsertsList.SetValueToField(STANDARD, imgInfo.Standard);

                ImageContainerSerializator.ExecuteStatement(systemConnection, trx, insertStmt);
            }

            // Runs in the same transaction as the write, so it sees the row just inserted or
            // updated.
            UpdateVersion(systemConnection, trx, ref imgInfo);
        }

        /// <summary>
        /// Returns the codes of images for one application. A null or empty applicationCode selects
        /// only rows whose ApplicationCode is NULL. Any other value selects exact matches only,
        /// without the NULL rows that GetAllImages includes.
        /// </summary>
        private static List<Guid> InternalGetImageList(SystemConnection systemConnection, InfoSystem infoSystem, GenericTransaction trx, String applicationCode)
        {
            List<Guid> listImg = new List<Guid>();

            SelectStatement selectStmt = new SelectStatement();

            selectStmt.SelectsList.AddField(TABLE, IMAGE_CODE);
            if (String.IsNullOrEmpty(applicationCode))
            {
                selectStmt.ClausesList.AddIsNullField(BinaryLogicalOperators.NONE, TABLE, APPLICATION_CODE);
            }
            else
            {
                selectStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, TABLE, APPLICATION_CODE, CompareOperators.EQUAL, applicationCode);
            }
            selectStmt.FromsList.AddElement(TABLE);

            using (AlrilixCommand com = new AlrilixCommand())
            {
                com.SetStatement(selectStmt, systemConnection);
                com.Transaction = trx;
                AlrilixDataReader reader = null;
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new SerializationVersionBinder();
                try
                {
                    reader = com.ExecuteReader();
                    while (reader.Read())
                    {
                        listImg.Add((AlrilixGuid)reader[IMAGE_CODE]);
                    }
                    reader.Close();
                    reader.Dispose();
                }
                catch (Exception ex)
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                    throw ex;
                }
            }
            return listImg;
        }

        /// <summary>
        /// Returns full ImageInfo objects for rows whose ApplicationCode is NULL or equals
        /// applicationCode. For example, APP1 yields every APP1 row plus every row with no
        /// application. Unlike InternalDeserialize there is no Level filter, so one image code
        /// appears more than once if it has rows at several levels.
        /// </summary>
        private static List<ImageInfo> InternalGetAllImages(SystemConnection systemConnection, InfoSystem infoSystem, GenericTransaction trx, String applicationCode)
        {
            List<ImageInfo> listImg = new List<ImageInfo>();

            SelectStatement selectStmt = new SelectStatement();

            selectStmt.SelectsList.AddField(TABLE, IMAGE_CODE);
            selectStmt.SelectsList.AddField(TABLE, LEVEL);
            selectStmt.SelectsList.AddField(TABLE, APPLICATION_CODE);
            selectStmt.SelectsList.AddField(TABLE, FILE_NAME);
            selectStmt.SelectsList.AddField(TABLE, IMAGE_DATA);
            selectStmt.SelectsList.AddField(TABLE, STANDARD);
            selectStmt.SelectsList.AddField(TABLE, VERSION);
            selectStmt.ClausesList.AddCompositionClause(BinaryLogicalOperators.NONE, new FieldIsNullClause(TABLE, APPLICATION_CODE, true),
                                                        BinaryLogicalOperators.OR, new CompareToValueClause(TABLE, APPLICATION_CODE, CompareOperators.EQUAL, applicationCode));
            selectStmt.FromsList.AddElement(TABLE);

            using (AlrilixCommand com = new AlrilixCommand())
            {
                com.SetStatement(selectStmt, systemConnection);
                com.Transaction = trx;
                AlrilixDataReader reader = null;
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new SerializationVersionBinder();
                try
                {
                    reader = com.ExecuteReader();
                    while (reader.Read())
                    {
                        // The code is read from each row here, since this query has no single code
                        // to pass in.
                        listImg.Add(InternalDeserializeFromReader((AlrilixGuid)reader[IMAGE_CODE], reader, bf));
                    }
                    reader.Close();
                    reader.Dispose();
                }
                catch (Exception ex)
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                    throw ex;
                }
            }
            return listImg;
        }

        /// <summary>
        /// Runs an insert, update or delete inside the given transaction. The casts pick the
        /// matching SetStatement overload, and any other statement type throws before anything is
        /// sent. The affected row count is not checked, unlike the versioned update in
        /// InternalSerialize.
        /// </summary>
        private static void ExecuteStatement(SystemConnection systemConnection, GenericTransaction trx, GenericStatement statement)
        {
            using (AlrilixCommand com = new AlrilixCommand())
            {
                if (statement is InsertStatement)
                {
                    com.SetStatement((InsertStatement)statement, systemConnection);
                }
                else if (statement is UpdateStatement)
                {
                    com.SetStatement((UpdateStatement)statement, systemConnection);
                }
                else if (statement is DeleteStatement)
                {
                    com.SetStatement((DeleteStatement)statement, systemConnection);
                }
                else
                {
                    throw new Exception("Unsupported Statement!");
                }
                com.Transaction = trx;
                com.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads the current Version for the image code, whatever its Level, and stores it on the
        /// ImageInfo object. Because ImageInfo is a class, the caller's instance carries the new
        /// value, including the one SetImage then caches. If no row is found the Version is left
        /// unchanged.
        /// </summary>
        private static void UpdateVersion(SystemConnection systemConnection, GenericTransaction trx, ref ImageInfo info)
        {
            SelectStatement selectStmt = new SelectStatement();

            selectStmt.SelectsList.AddField(TABLE, VERSION);
            selectStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, TABLE, IMAGE_CODE, CompareOperators.EQUAL, info.ImageCode);
            selectStmt.FromsList.AddElement(TABLE);

            using (AlrilixCommand com = new AlrilixCommand())
            {
                com.SetStatement(selectStmt, systemConnection);
                com.Transaction = trx;
                using (AlrilixDataReader reader = com.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        info.Version = (Byte[])reader[VERSION];
                    }
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Every public method here follows the same pattern: open, begin a transaction, run one
        /// helper, commit and close. On any exception it rolls back, closes and rethrows.
        /// </summary>
        public static ImageInfo GetImageFromDB(Connection connection, InfoSystem infoSystem, Guid imageCode)
        {
            SystemConnection systemConnection = connection.InternalSystemConnection;
            systemConnection.Open();
            GenericTransaction trx = (GenericTransaction)systemConnection.BeginTransaction();
            ImageInfo imgInfo = null;

            try
            {
                imgInfo = InternalDeserialize(systemConnection, infoSystem, trx, imageCode);
                trx.Commit();
                systemConnection.Close();
            }
            catch (Exception ex)
            {
                trx.Rollback();
                systemConnection.Close();
                throw ex;
            }

            return imgInfo;
        }

        public static void SetImageToDB(Connection connection, InfoSystem infoSystem, ImageInfo imgInfo)
        {
            SystemConnection systemConnection = connection.InternalSystemConnection;
            systemConnection.Open();
            GenericTransaction trx = (GenericTransaction)systemConnection.BeginTransaction();

            try
            {
                InternalSerialize(systemConnection, infoSystem, trx, imgInfo);
                trx.Commit();
                systemConnection.Close();
            }
            catch (Exception ex)
            {
                trx.Rollback();
                systemConnection.Close();
                throw ex;
            }
        }

        /// <summary>
        /// Deletes only the row with this image's code and Level, so rows of the same code at other
        /// levels stay. Deleting a missing row raises nothing, as the row count is not checked.
        /// </summary>
        public static void RemoveImageFromDB(Connection connection, InfoSystem infoSystem, ImageInfo imgInfo)
        {
            SystemConnection systemConnection = connection.InternalSystemConnection;
            systemConnection.Open();
            GenericTransaction trx = (GenericTransaction)systemConnection.BeginTransaction();

            try
            {
                DeleteStatement deleteStmt = new DeleteStatement(TABLE);
                deleteStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, IMAGE_CODE, CompareOperators.EQUAL, imgInfo.ImageCode);
                deleteStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, LEVEL, CompareOperators.EQUAL, imgInfo.Level);

                ImageContainerSerializator.ExecuteStatement(systemConnection, trx, deleteStmt);

                trx.Commit();
                systemConnection.Close();
            }
            catch (Exception ex)
            {
                trx.Rollback();
                systemConnection.Close();
                throw ex;
            }
        }

        /// <summary>
        /// Returns codes only; BaseImageContainer.PopulateCache uses this list to load each image.
        /// </summary>
        public static List<Guid> GetImageList(Connection connection, InfoSystem infoSystem, String applicationCode)
        {
            SystemConnection systemConnection = connection.InternalSystemConnection;
            systemConnection.Open();
            GenericTransaction trx = (GenericTransaction)systemConnection.BeginTransaction();
            List<Guid> listImg = null;

            try
            {
                listImg = InternalGetImageList(systemConnection, infoSystem, trx, applicationCode);
                trx.Commit();
                systemConnection.Close();
            }
            catch (Exception ex)
            {
                trx.Rollback();
                systemConnection.Close();
                throw ex;
            }
            return listImg;
        }

        /// <summary>
        /// Wraps InternalGetAllImages in the same open, transaction and close pattern; the returned
        /// objects are not put in any cache.
        /// </summary>
        public static List<ImageInfo> GetAllImages(Connection connection, InfoSystem infoSystem, String applicationCode)
        {
            SystemConnection systemConnection = connection.InternalSystemConnection;
            systemConnection.Open();
            GenericTransaction trx = (GenericTransaction)systemConnection.BeginTransaction();
            List<ImageInfo> listImg = null;

            try
            {
                listImg = InternalGetAllImages(systemConnection, infoSystem, trx, applicationCode);
                trx.Commit();
                systemConnection.Close();
            }
            catch (Exception ex)
            {
                trx.Rollback();
                systemConnection.Close();
                throw ex;
            }
            return listImg;
        }
    }

    /// <summary>
    /// Holds one FW_Image row in memory together with its decoded picture.
    /// </summary>
    public class ImageInfo
    {
        /// <summary>
        /// New ImageInfo objects start at BaseLevel, which together with level 0 is what
        /// GetImageFromDB looks up.
        /// </summary>
        public const int BaseLevel = -1;
        public const int LevelZero = 0;

        private Guid imageCode;
        private int level;
        private String applicationCode;
        private String fileName;
        private MemoryStream dataFile;
        private Image image;
        private byte[] version;
        private bool standard;

        public Guid ImageCode
        {
            get { return imageCode; }
            set { imageCode = value; }
        }

        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        public String ApplicationCode
        {
            get { return applicationCode; }
            set { applicationCode = value; }
        }

        public String FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// Decodes DataFile on first access and keeps the resulting Image. Later reads return that
        /// same object even if DataFile is replaced. A null or undecodable stream is rethrown as
        /// AlrilixException carrying the code and file name.
        /// </summary>
        public Image Image
        {
            get
            {
                if (image == null)
                {
                    try
                    {
                        image = Image.FromStream(dataFile);
                    }
                    catch (Exception ex)
                    {
                        throw new AlrilixException(SystemErrors.GENERIC_EXCEPTION, ex, ImageCode.ToString(), FileName);
                    }
                }
                return image;
            }
        }

        public MemoryStream DataFile
        {
            get { return dataFile; }
            set { dataFile = value; }
        }

        public bool Standard
        {
            get { return standard; }
            set { standard = value; }
        }

        public byte[] Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// A fresh object gets a new random code and no Version, so its first save through
        /// InternalSerialize takes the insert path.
        /// </summary>
        public ImageInfo()
        {
            level = BaseLevel;
            imageCode = Guid.NewGuid();
        }

        /// <summary>
        /// Keeps only the part after the last backslash as FileName. For example,
        /// C:\Images\logo.png gives logo.png; with no backslash, LastIndexOf returns -1 and the
        /// whole string is kept. FileName is set before the existence check, so it changes even
        /// when the method throws. The whole file is read into a new stream at position 0.
        /// </summary>
        public void LoadImage(string fileName)
        {
            this.fileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);
            if (System.IO.File.Exists(fileName))
            {
                dataFile = new MemoryStream(System.IO.File.ReadAllBytes(fileName));
            }
            else
            {
                throw new System.IO.FileNotFoundException("File not found: " + fileName, fileName);
            }
        }
    }

    /// <summary>
    /// Reads go through a static cache keyed by image code and shared by all instances, whatever
    /// connection each was built with. Writes go to the database first and then update the cache.
    /// </summary>
    public class BaseImageContainer
    {
        private Connection connection;
        private InfoSystem infoSystem;

        /// <summary>
        /// Values can be null: GetInfo also caches a lookup that found no row, and that null is
        /// returned for the code until ClearCache is called.
        /// </summary>
        private static Dictionary<Guid, ImageInfo> cache = new Dictionary<Guid, ImageInfo>();

        public static void ClearCache()
        {
            lock (cache)
            {
                cache.Clear();
            }
        }

        public Connection Connection
        {
            get { return connection; }
        }

        public InfoSystem InfoSystem
        {
            get { return infoSystem; }
        }

        public BaseImageContainer(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        public ImageInfo GetInfo(Guid imageCode)
        {
            // Guid.Empty is treated as no image and returns null without touching the cache or the
            // database.
            if (!Guid.Empty.Equals(imageCode))
            {
                ImageInfo cachedInfo;
                bool found;
                lock (cache)
                {
                    found = cache.TryGetValue(imageCode, out cachedInfo);
                }
                // The database read happens outside the lock, so two threads missing at once may
                // both query. The second check under the lock keeps the first stored entry, and
                // both callers return that one.
                if (!found)
                {
                    ImageInfo imgInfo = ImageContainerSerializator.GetImageFromDB(this.connection, this.infoSystem, imageCode);

                    lock (cache)
                    {
                        if (!cache.ContainsKey(imageCode))
                        {
                            cache.Add(imageCode, imgInfo);
                        }
                        cachedInfo = cache[imageCode];
                    }
                }
                return cachedInfo;
            }

            return null;
        }

        /// <summary>
        /// Returns null when the code is empty or no row was found. Otherwise the picture is
        /// decoded on first access through ImageInfo.Image, which can throw.
        /// </summary>
        public Image GetImage(Guid imageCode)
        {
            ImageInfo imgInfo = GetInfo(imageCode);

            if (imgInfo != null)
            {
                return imgInfo.Image;
            }

            return null;
        }

        /// <summary>
        /// Saves imgInfo and makes it the cached entry for its code. When it has no data, the file
        /// path is built by joining SystemSettings.ImageDirectory and FileName with no separator
        /// added, so the directory setting has to end with one for the file to be found.
        /// </summary>
        public void SetImage(ImageInfo imgInfo)
        {
            if (imgInfo.DataFile == null)
            {
                string imageDirectory = SystemSettings.ImageDirectory;
                if (System.IO.File.Exists(imageDirectory + imgInfo.FileName))
                {
                    imgInfo.LoadImage(imageDirectory + imgInfo.FileName);
                }
            }

            ImageContainerSerializator.SetImageToDB(this.connection, this.infoSystem, imgInfo);

            // The cache changes only after the database write succeeded, since any failure in
            // SetImageToDB propagates before this point. The saved object, now carrying its new
            // Version, replaces any previous entry.
            lock (cache)
            {
                if (!cache.ContainsKey(imgInfo.ImageCode))
                {
                    cache.Add(imgInfo.ImageCode, imgInfo);
                }
                else
                {
                    cache[imgInfo.ImageCode] = imgInfo;
                }
            }
        }

        /// <summary>
        /// Deletes the row at imgInfo's Level, then drops the cache entry for its code whatever
        /// level the cached object has.
        /// </summary>
        public void RemoveImage(ImageInfo imgInfo)
        {
            ImageContainerSerializator.RemoveImageFromDB(this.connection, this.infoSystem, imgInfo);

            lock (cache)
            {
                if (cache.ContainsKey(imgInfo.ImageCode))
                {
                    cache.Remove(imgInfo.ImageCode);
                }
            }
        }

        /// <summary>
        /// Always reads from the database and does not fill the cache.
        /// </summary>
        public List<ImageInfo> GetAllImages(String applicationCode)
        {
            return ImageContainerSerializator.GetAllImages(this.connection, this.infoSystem, applicationCode);
        }

        /// <summary>
        /// Returns a copy of the cache values at the moment of the call, so later cache changes do
        /// not alter the list. Entries can be null for codes cached without a row.
        /// </summary>
        public List<ImageInfo> GetAllCachedImages()
        {
            List<ImageInfo> list = new List<ImageInfo>();
            foreach (ImageInfo imgInfo in cache.Values)
            {
                list.Add(imgInfo);
            }
            return list;
        }

        /// <summary>
        /// Loads every image returned by GetImageList into the cache. Calling GetImage rather than
        /// GetInfo also decodes each picture, so one undecodable image stops the loop with an
        /// exception. With a non-empty applicationCode, rows with no application code are not
        /// loaded, unlike GetAllImages.
        /// </summary>
        public void PopulateCache(String applicationCode)
        {
            List<Guid> listImg = ImageContainerSerializator.GetImageList(this.connection, this.infoSystem, applicationCode);

            foreach (Guid imageCode in listImg)
            {
                GetImage(imageCode);
            }
        }
    }
}

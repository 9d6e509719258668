/*
 * Stores a DBBackupModel as a length-prefixed record: an Int32 byte count followed by
 * BinaryFormatter output. Write serializes into memory before writing the count and bytes. Read
 * reads the count, takes that many bytes and deserializes them through a binder that resolves only
 * DBBackupModel. Write reports failure with the exception text, and Read returns null on any
 * failure.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class DBBackupBLL
    {
        public DBBackupBLL()
        { }
        public Core.ExecuteInfo Write(DBBackupModel dbBackupModel, System.IO.BinaryWriter binaryWriter)
        {
            Core.ExecuteInfo ex = null;
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(); ;
                BinaryFormatter binFormatter;
                binFormatter = new BinaryFormatter();
                binFormatter.Serialize(ms, dbBackupModel);
                // The written count is the buffer's length, and Read uses that count as the number
                // of bytes to take.
                byte[] buf = ms.GetBuffer();
                binaryWriter.Write(buf.Length);
                binaryWriter.Write(buf);
                ms.Close();
                ms.Dispose();
                // On success, the message carries the number of bytes written after the count.
                ex = new Core.ExecuteInfo(true, buf.Length.ToString());

            }
            catch (Exception ep)
            {
                ex = new Core.ExecuteInfo(false, ep.ToString());
            }
            return ex;
        }
        public DBBackupModel Read(System.IO.BinaryReader binaryReader)
        {
            DBBackupModel m_DBBackupModel = null;

            try
            {
                int size = binaryReader.ReadInt32();
                // A zero or negative count is treated as a failure; the catch below turns it into
                // a null result.
                if (size <= 0)
                {
                    throw new Exception();
                }
                // ReadBytes returns fewer bytes at the end of the stream, and the deserialize call
                // then fails and yields null.
                byte[] recvBuf = binaryReader.ReadBytes(size);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(recvBuf, 0, recvBuf.Length);
                BinaryFormatter binFormatter;
                binFormatter = new BinaryFormatter();
                binFormatter.Binder = new BackupBinder();
                m_DBBackupModel = binFormatter.Deserialize(ms) as DBBackupModel;
                ms.Close();
                ms.Dispose();
            }
            catch (Exception)
            {
            }
            return m_DBBackupModel;

        }

        /// <summary>
        /// 备份文件头只能是Write写入的DBBackupModel，其他类型不创建
        /// </summary>
        private class BackupBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Both the full type name and the assembly's simple name must match; version and
                // culture are not compared. Any other type throws, and Read's catch turns that
                // into null.
                if (typeName == typeof(DBBackupModel).FullName && new System.Reflection.AssemblyName(assemblyName).Name == typeof(DBBackupModel).Assembly.GetName().Name)
                {
                    return typeof(DBBackupModel);
                }
                throw new SerializationException(typeName);
            }
        }
    }
}

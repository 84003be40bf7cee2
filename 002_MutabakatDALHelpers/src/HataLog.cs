using System;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using MutabakatDAL.Helpers.Repository;

namespace MutabakatDAL.Helpers
    {
        public enum HataLogYazTuru
        {
            /// <summary>
            /// Numeric values are explicit, so the names can be reordered without changing what is
            /// stored.
            /// </summary>
            Database = 1,
            TextFile = 2
        }

        public interface ILog
        {
            void Yaz(string logMessage);
            void Yaz(Exception ex);
            void Yaz(string tanimlayiciYazi, Exception ex);
        }
    }

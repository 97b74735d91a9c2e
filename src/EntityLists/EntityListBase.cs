using System;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Collections.Generic;
using System.Reflection;
using System.Data.Common;

namespace QuabeLor.SIGEv2.EntityLists
{
    static class EntityListCache
    {
        internal static readonly Dictionary<Type, SIGE2DL.DataLayer.IEntityListBase> ListCache = new Dictionary<Type, SIGE2DL.DataLayer.IEntityListBase>();
    }

    //  --------------------------------------------------------
    //  EntityListBase
    /// <summary>
    /// Classe base para listas de Entitys
    /// </summary>
    /// <typeparam name="T">Entry</typeparam>
    public abstract class EntityListBase<T> : List<T>, SIGE2DL.DataLayer.IEntityListBase where T : new()
    {
        public MioDatabase db;
        
        public static void ClearCache()
        {
            lock (ListCache)
                ListCache.Clear();
        }
        public DB _Database = null;
        /// <summary>
        /// T must have a single public method named Init, looked up once here. If Init is
        /// overloaded, GetMethod throws.
        /// </summary>
        public EntityListBase(DB Database)
        {
            _Database = Database;
            db = Shared.GetDataBase(Database);

            _Init = typeof(T).GetMethod("Init");
        }

        public virtual DB Database
        {
            get
            {
                return _Database;
            }
        }

        public virtual T GenericConstructor()
        {
            T obj = new T();
            return obj;
        }

        private ConstructorInfo _Constructor;

        private MethodInfo _Init;

        /// <summary>
        /// Parametros is passed to Init in order. Every list puts the DB first, then the columns in
        /// SELECT order.
        /// </summary>
        public virtual T GenericConstructor(object[] Parametros)
        {
            T obj = new T ();
            _Init.Invoke(obj, Parametros);

            return obj;
        }

        /// <summary>
        /// Keyed by the closed type EntityListBase&lt;T&gt;, giving one cached list per entity
        /// type, shared by all instances whatever their DB. Every T refers to the one dictionary
        /// of EntityListCache, so ClearCache on any T empties the cache of all entity types.
        /// </summary>
        private static Dictionary<Type, SIGE2DL.DataLayer.IEntityListBase> ListCache = EntityListCache.ListCache;

        public virtual void Add(object[] Parametros)
        {
            this.Add(GenericConstructor(Parametros));//Create new instance of T
        }

        /// <summary>
        /// The base version loads nothing; each entity list overrides it.
        /// </summary>
        public virtual void SelectRowAll()
        {
        }

        /// <summary>
        /// The first call loads from the database and caches a copy of this list. Later calls copy
        /// its items, so every copy shares the same entity objects. ClearCache forces a reload. The
        /// cache is locked while it is read or filled, whatever the instance.
        /// </summary>
        public void SelectRowAllCached()
        {
            lock (ListCache)
            {
                if (ListCache.ContainsKey(typeof(EntityListBase<T>)))
                {
                    EntityListBase<T> list = (EntityListBase<T>)ListCache[typeof(EntityListBase<T>)];

                    this.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        this.Add(list[i]);
                    }
                }
                else
                {
                    SelectRowAll();
                    EntityListBase<T> list = (EntityListBase<T>)Activator.CreateInstance(GetType());
                    list.AddRange(this);
                    ListCache.Add(typeof(EntityListBase<T>), list);
                }
            }
        }
    }
}

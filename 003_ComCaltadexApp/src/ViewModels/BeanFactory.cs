using System;
using System.Collections.Generic;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Keeps one instance of each page (or other class) asked for, made on first request, until
    /// ClearBean.
    /// </summary>
    public class BeanFactory
    {
        private static readonly BeanFactory instance = new BeanFactory();
        private readonly Dictionary<Type, object> beans = new Dictionary<Type, object>();

        private BeanFactory()
        {
        }

        public static BeanFactory Instance()
        {
            return instance;
        }

        public T GetBean<T>(Type type)
        {
            lock (beans)
            {
                if (!beans.TryGetValue(type, out object bean))
                {
                    bean = Activator.CreateInstance(type);
                    beans[type] = bean;
                }
                return (T)bean;
            }
        }

        public void ClearBean()
        {
            lock (beans)
            {
                beans.Clear();
            }
        }
    }
}

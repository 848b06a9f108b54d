/*
 * Gives each class T one lazily made instance, built through reflection on its parameterless
 * non-public constructor. Double-checked locking on SysLock lets concurrent first reads create
 * only one instance, and later reads skip the lock.
 */
using System;
using System.Reflection;

/// <summary>
/// 单例类泛型基类
/// TSingleton类主要产生一个单例类，
/// 该类中产生获取该单例类实例的静态方法，
/// 要保证产生的泛型T必须为单例类，需要私有或则保护的构造函数来实现
/// </summary>
/// <typeparam name="T">任意可产生实例的类</typeparam>
public class TSingleton<T> where T : class
{
    //保存sington的实例对象
    private static T mInstance = null;
    //锁便于线程之间的同步
    private readonly static object SysLock = new object();
    //表示一个参数为空的Type数组
    public static readonly Type[] EmptyTypes = new Type[0];
    //对外提供保存的sington的实例的属性
    public static T Instance
    {
        // Statics belong to each closed generic type, so TSingleton<A> and TSingleton<B> keep
        // separate instances and locks.
        get
        {
            //首先，当mInstance为null的时候先创建mInstance，即获取该泛型T的实例，为后续的操作服务。
            if (mInstance == null)
            {
                //当mInstance没有被创建时，成立则需要批次创建。
                lock (SysLock)
                {
                    //确保mInstance没有被实例创建
                    if (mInstance == null)
                    {
                        //创建泛型的无参构造函数 typeof(T) 表示获取T的对象；
                        ConstructorInfo ci = typeof(T).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, TSingleton<T>.EmptyTypes, null);
                        //判断是否获取到了该构造函数，
                        if (ci == null)
                        {
                            // A class with only a public parameterless constructor ends up here,
                            // since the lookup asks only for non-public constructors.
                            throw new InvalidOperationException("Class must contain a private Constructor.");
                        }
                        //调用构造方法
                        mInstance = (T)ci.Invoke(null);
                    }
                }

            }
            return mInstance;
        }
    }
}

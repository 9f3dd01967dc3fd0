// Stands in for the vendor's Core assembly: the handler registry its controls use to map view types to handlers.
using System;
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;

namespace DevExpress.Maui {
    /// <summary>
    /// Keeps view-to-handler pairs. A pair is put into the handler collection of every app built afterwards
    /// (through <see cref="ConfigureDevExpressHandlers"/>, which MauiAppBuilder runs for each app when this type is
    /// referenced), and into the handler factory of the app that is already running, so MAUI uses that handler for
    /// that view type. An existing pair for a view type is kept.
    /// </summary>
    public static class DevExpressHandlers {
        static readonly object sync = new object();
        static readonly Dictionary<Type, Type> handlers = new Dictionary<Type, Type>();
        static readonly List<IMauiHandlersCollection> collections = new List<IMauiHandlersCollection>();

        public static bool TryAddHandler<TView, THandler>() where TView : IElement where THandler : IElementHandler {
            return TryAddHandler(typeof(TView), typeof(THandler));
        }
        public static bool TryAddHandler(Type viewType, Type handlerType) {
            List<IMauiHandlersCollection> targets;
            lock(sync) {
                if(handlers.ContainsKey(viewType))
                    return false;
                handlers.Add(viewType, handlerType);
                targets = new List<IMauiHandlersCollection>(collections);
            }
            foreach(var collection in targets)
                collection.TryAddHandler(viewType, handlerType);
            var services = IPlatformApplication.Current?.Services ?? Microsoft.Maui.Controls.Application.Current?.Handler?.MauiContext?.Services;
            var running = services?.GetService(typeof(IMauiHandlersFactory)) as IMauiHandlersFactory;
            var runningCollection = running?.GetCollection();
            if(runningCollection != null && !targets.Contains(runningCollection))
                runningCollection.TryAddHandler(viewType, handlerType);
            return true;
        }

        /// <summary>Adds every registered pair to the builder's handler collection and keeps the collection for later pairs.</summary>
        public static MauiAppBuilder ConfigureDevExpressHandlers(this MauiAppBuilder builder) {
            builder.ConfigureMauiHandlers(collection => {
                KeyValuePair<Type, Type>[] pairs;
                lock(sync) {
                    if(!collections.Contains(collection))
                        collections.Add(collection);
                    pairs = new KeyValuePair<Type, Type>[handlers.Count];
                    ((ICollection<KeyValuePair<Type, Type>>)handlers).CopyTo(pairs, 0);
                }
                foreach(var pair in pairs)
                    collection.TryAddHandler(pair.Key, pair.Value);
            });
            return builder;
        }
    }
}

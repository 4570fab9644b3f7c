/*
 * Widget pool that is preloaded with a progress object and completion function, ticked with a
 * camera and elapsed time, hands out widgets and takes them back.
 */
using haxe.lang;



using utils;

namespace ngui.widget {
    public interface IWidgetPool : IHxObject {

        void onDestroy();

        void onUpdate( UnityEngine.Camera camera, double deltaTime);

        void preload(ResourceDomain resourceDomain, IProgressObject progress, Function compl);

        void free( Widget w);

        Widget alloc();
    }

}

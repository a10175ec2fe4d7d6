using Newtonsoft.Json.Linq;

namespace mineto
{
    public delegate void Listener(int result, string data);
}

/*
 * Outcome of player creation as an indexed enum: index 0 holds the created entity as its only
 * parameter, and index 1 marks a rejected name.
 */
using haxe.lang;
using model.entity;

namespace model.system
{
    public class CreatePlayerReturn : ParamEnum
    {
        public CreatePlayerReturn(int index, object[] @params) : base(index, @params)
        {
        }

        /// <summary>
        /// getTag reads names by index, so this order must match the indices used below.
        /// </summary>
        public new static readonly string[] __hx_constructs = new string[]
        {
            "Created",
            "InvalidName"
        };

        public static readonly CreatePlayerReturn InvalidName = new CreatePlayerReturn(1, null);

        public static CreatePlayerReturn Created(ModelEntity player)
        {
            return new CreatePlayerReturn(0, new object[] { player });
        }

        public override string getTag()
        {
            return __hx_constructs[index];
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.BaseBusiness
{
	/// <summary>
    ///  Clase para evaluar al expreciones de modulos en formato | &
	/// </summary>
    [Serializable]
	public class ModuleExpression: ICloneable, ISerializable
	{
		private ModuleExpressionNode root;

        public ModuleExpressionNode Root
        {
            get { return root; }
            set { root = value; }
        }

        public ModuleExpression()
        {
        }

        public ModuleExpression(int value)
        {
            Root = new ModuleExpressionValue(value);
        }

        public ModuleExpression(ModuleExpressionNode root)
        {
            Root = root;
        }

        public ModuleExpression(string value)
            : this()
        {
            InternalParse(value);
        }

        public static ModuleExpression Parse(string value)
        {
            return new ModuleExpression(value);
        }

        public virtual string GetString()
        {
            if (root != null)
            {
                return root.GetString();
            }

            return string.Empty;
        }

		private void InternalParse(string value)
		{
            try
			{
                if (string.IsNullOrEmpty(value))
				{
                    root = null;
					return;
				}

                ModuleExpressionNode binary = null;
                List<object> stack = new List<object>();

                root = null;

                string[] listGroups = value.Split('(');
                
                int singleValue;
                if (listGroups.Length == 1 && int.TryParse(value, out singleValue))
                {
                    root = new ModuleExpressionValue(singleValue);
                    return;
                }

                for (int g = 0; g < listGroups.Length; g++)
                {
                    if (g > 0)
                    {
                        stack.Add("(");
                    }

                    string[] list = listGroups[g].Split(')');

                    for (int i = 0; i < list.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(list[i]))
                        {
                            if (list[i].Contains("|"))
                            {
                                binary = new ModuleExpressionOr();
                            }
                            else
                                if (list[i].Contains("&"))
                                {
                                    binary = new ModuleExpressionAnd();
                                }
                                else
                                {
                                    binary = null;
                                }

                            bool first = true;
                            foreach (string item in list[i].Split('|', '&'))
                            {
                                if (!first && binary != null)
                                {
                                    stack.Add(binary is ModuleExpressionOr ? (ModuleExpressionNode)new ModuleExpressionOr() : new ModuleExpressionAnd());
                                }
                                first = false;

                                if ("!".Equals(item))
                                {
                                    stack.Add(new ModuleExpressionNot());
                                }
                                else if (!string.IsNullOrEmpty(item))
                                {
                                    stack.Add(new ModuleExpressionValue(int.Parse(item)));
                                }
                            }
                        }

                        if (i < list.Length - 1)
                        {
                            stack.Add(")");
                        }
                    }
                }

                if (root == null)
                {
                    root = InternalParseNode(stack, 0, stack.Count);
                }
            }
			catch
			{
				throw new AlrilixException (SystemErrors.SE029, value);
			}
		}

        private ModuleExpressionNode InternalParseNode(List<object> stack, int iMin, int iMax)
        {
            Stack<int> openPar = new Stack<int>();
            List<ModuleExpressionNode> listNodo = new List<ModuleExpressionNode>();

            for (int i = iMin; i < iMax; i++)
            {
                if ("(".Equals(stack[i]))
                {
                    openPar.Push(i);
                    continue;
                }

                if (")".Equals(stack[i]))
                {
                    if (openPar.Count != 1)
                    {
                        openPar.Pop();
                        continue;
                    }

                    listNodo.Add(InternalParseNode(stack, openPar.Pop() + 1, i));
                    continue;
                }

                if (openPar.Count == 0)
                {
                    listNodo.Add((ModuleExpressionNode)stack[i]);
                }
            }

            if (listNodo.Count == 1)
            {
                return listNodo[0];
            }

            ModuleExpressionNodeUnary nodoUnario;
            ModuleExpressionNodeBinary nodoBinario = null;
            ModuleExpressionNodeBinary previo = null;
            for (int i = 0; i < listNodo.Count - 1; i++)
            {
                if (listNodo[i] is ModuleExpressionNodeBinary)
			    {
                    nodoBinario = (ModuleExpressionNodeBinary)listNodo[i];
                    if (nodoBinario.A == null)
                    {
                        nodoBinario.A = previo ?? listNodo[i - 1];
                        nodoBinario.B = listNodo[i + 1];
                        previo = nodoBinario;
                    }
                }
                else
                {
                    nodoUnario = listNodo[i] as ModuleExpressionNodeUnary;
                    if (nodoUnario != null && nodoUnario.A == null)
                    {
                        nodoUnario.A = listNodo[i + 1];
                    }
                }
            }

            if (nodoBinario != null)
            {
                return nodoBinario;
            }

            return listNodo[0];
        }

        #region ICloneable Members

        public object Clone()
        {
            return new ModuleExpression(GetString());
        }

        #endregion

        #region Constructor de serializacion
        public ModuleExpression(SerializationInfo info, StreamingContext context)
        {
            //Acceder a campos de la información
            int serializationVersion = info.GetInt32("serialization_version");
            if (serializationVersion == 1)
            {
                InternalParse(info.GetString("data"));
            }
        }
        #endregion

        #region ISerializer Members

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("serialization_version", 1);
            info.AddValue("data", this.GetString());
        }

        #endregion

        public bool Evaluate(List<int> module)
        {
            return root == null || root.Evaluate(module);
        }
    }
}

/*
 * Hands out one shared static StringBuilder, emptied on every read of clearBuilder, so each use
 * must finish before the next read.
 */
using System.Collections.Generic;
using DorneLix.Const;

namespace DorneLix
{
    public class TextBuilder
    {
        static private System.Text.StringBuilder text_builder      = new System.Text.StringBuilder();
        static public System.Text.StringBuilder clearBuilder
        {
            get
            {
                text_builder.Remove(0, text_builder.Length);
                return text_builder;
            }
        }
    }
}

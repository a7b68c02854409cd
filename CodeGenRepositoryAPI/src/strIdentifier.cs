/*
 * Wraps a 30-byte alpha record held in strIdentifierStorage and exposes it through AlphaDesc
 * descriptors. A wrapper is bound to memory through InitDescr, which FromPointer and the storage
 * constructor call. Assign copies whole records and InitRange fills a range from DefaultBlock, so
 * both rely on that binding.
 */
using System;
using System.Runtime.CompilerServices;
using Synergex.SynergyDE;

#pragma warning disable 1957

namespace CodeGen.RepositoryAPI
{
   /// <summary>
   /// Data structure wrapper for strIdentifier
   /// </summary>
   [SynStructAttribute(md=128,sz=30,nm="CodeGen.RepositoryAPI.strIdentifier")]
   public sealed partial class strIdentifier : IStructWrapper<strIdentifier>
   {
      public AlphaDesc Descriptor;
      public static AlphaDesc RelativeDescriptor;

      [SynLoadAttribute(rt=16,tp=ld.a,sz=30,of=0)]
      public AlphaDesc LoadedDescriptor;

      public static AlphaDesc RelativeTemplate;

      public strIdentifier()
      {
      }

      /// <summary>
      /// Binds to the given storage and then fills all 30 bytes from DefaultBlock, so earlier
      /// contents are overwritten.
      /// </summary>
      public strIdentifier(ref strIdentifierStorage ptr)
      {
         InitDescr(SysUtil2.MakePtr(ref ptr), 0);
         InitRange(0, 30, 3);
      }

      /// <summary>
      /// Binds without calling InitRange, so the storage keeps whatever it already holds.
      /// </summary>
      public static strIdentifier FromPointer(ref strIdentifierStorage ptr)
      {
         strIdentifier result = new strIdentifier();
         result.InitDescr(SysUtil2.MakePtr(ref ptr), 0);
         return result;
      }

      nint DataPointer;

      /// <summary>
      /// Both descriptors and DataPointer start at ptr+offs, so with offs 10 the wrapper covers
      /// bytes 10 through 39.
      /// </summary>
      public unsafe void InitDescr(nint ptr, int offs)
      {
         Descriptor = new AlphaDesc(ptr, offs, 30);
         LoadedDescriptor = new AlphaDesc(ptr, 0+offs, 30);
         this.DataPointer = ptr+offs;
      }

      public void InitApply()
      {
         InitRange(0, 30, 3);
      }

      /// <summary>
      /// These relative descriptors hold offset 0 and length 30 and are not bound to any pointer.
      /// </summary>
      static strIdentifier()
      {
         RelativeDescriptor = AlphaDesc.CreateRelative(0, 30);
         RelativeTemplate = AlphaDesc.CreateRelative(0, 30);
      }

      public strIdentifier Assign(strIdentifier rhs)
      {
         // Copies the record as one strIdentifierStorage value through the stored data pointers,
         // so both wrappers must have been set up through InitDescr first.
         SysUtil2.MakeRef<strIdentifierStorage>(this.DataPointer) = SysUtil2.MakeRef<strIdentifierStorage>(rhs.DataPointer);
         return this;
      }

      /// <summary>
      /// The fill starts at DataPointer+pos; InitApply and the storage constructor pass 0 and 30 to
      /// cover the whole record.
      /// </summary>
      public unsafe void InitRange(int pos, int len, int flg)
      {
         SysRoutines.init(this.DataPointer+pos, SysUtil2.MakePtr<byte>(ref strIdentifier.DefaultBlock), pos, len);
      }

   }
}

/*
 * Holds a fixed set of read-only values and returns each one through a getter, next to a TreeNode
 * root installed by SetRoot. Two answers come from that tree rather than from fields: whether a
 * primary tag key is present, and the format version text. Both are found by NodeLookup helpers
 * that read nodes through MemoryApi.ReadNode. TypeSizes.ParseVersion turns either version string,
 * from the versionText field or from the tree, into a Version. The tree-based getters read the
 * root at call time, so their results follow whichever root is set, while the readonly fields stay
 * as constructed.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;

internal sealed class ProductInfo : NodeLookup
{
    /// <summary>
    /// DebuggerBrowsable Never hides the field from debugger variable windows, so values are
    /// inspected through the getters instead. Every field from here down to versionText carries
    /// this attribute and is readonly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long length;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool isCompressed;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool isSigned;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string location;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool isHidden;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool isReadOnly;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly Category category;

    /// <summary>
    /// A read-only wrapper: callers can enumerate the tags but cannot add or remove them through
    /// this collection.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly ReadOnlyCollection<string> tags;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long offset;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long stride;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly Owner owner;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long capacity;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool isDirectory;

    /// <summary>
    /// createdTicks, modifiedTicks and accessedTicks are raw longs. Their getters return them
    /// unconverted, with no DateTime wrapping.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long createdTicks;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long modifiedTicks;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long accessedTicks;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long flags;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long checksum;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long priority;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly StorageScope codec;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long revision;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long generation;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long blockCount;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long blockSize;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long chunkCount;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long chunkSize;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long depth;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long width;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long height;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long margin;

    /// <summary>
    /// Like tags, this is exposed as a ReadOnlyCollection, so callers cannot change the list
    /// through it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly ReadOnlyCollection<long> indices;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long baseValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long limit;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long bias;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string name;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly FieldPolicy policy;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long minimum;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long maximum;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long threshold;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long budget;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long quota;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string label;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long serial;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly Provider provider;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly Resolver resolver;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly Loader loader;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string description;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly long extent;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string versionText;

    /// <summary>
    /// The only mutable field. It starts null and is replaced by SetRoot, and every tree lookup in
    /// this class reads it through Root at the moment of the call.
    /// </summary>
    private TreeNode root;

    public TreeNode Root()
    {
        return this.root;
    }

    /// <summary>
    /// Replaces the root outright, with no null check. Lookups made afterwards search the new tree,
    /// and passing null makes them start from null.
    /// </summary>
    protected void SetRoot(TreeNode node)
    {
        this.root = node;
    }

    public long Length()
    {
        return this.length;
    }

    public bool IsCompressed()
    {
        return this.isCompressed;
    }

    public Provider Provider()
    {
        return this.provider;
    }

    public bool IsSigned()
    {
        return this.isSigned;
    }

    public string Location()
    {
        return this.location;
    }

    public bool IsHidden()
    {
        return this.isHidden;
    }

    public bool IsReadOnly()
    {
        return this.isReadOnly;
    }

    public Category Category()
    {
        return this.category;
    }

    /// <summary>
    /// Returns the same wrapper instance on every call rather than a copy.
    /// </summary>
    public ReadOnlyCollection<string> Tags()
    {
        return this.tags;
    }

    public long Offset()
    {
        return this.offset;
    }

    public long Stride()
    {
        return this.stride;
    }

    public Owner Owner()
    {
        return this.owner;
    }

    public long Capacity()
    {
        return this.capacity;
    }

    public long CreatedTicks()
    {
        return this.createdTicks;
    }

    public long ModifiedTicks()
    {
        return this.modifiedTicks;
    }

    public long AccessedTicks()
    {
        return this.accessedTicks;
    }

    public long Flags()
    {
        return this.flags;
    }

    public long Checksum()
    {
        return this.checksum;
    }

    public bool IsDirectory()
    {
        return this.isDirectory;
    }

    public long Priority()
    {
        return this.priority;
    }

    public StorageScope Codec()
    {
        return this.codec;
    }

    public long Revision()
    {
        return this.revision;
    }

    public long Generation()
    {
        return this.generation;
    }

    public long BlockCount()
    {
        return this.blockCount;
    }

    public long BlockSize()
    {
        return this.blockSize;
    }

    public long ChunkCount()
    {
        return this.chunkCount;
    }

    public long ChunkSize()
    {
        return this.chunkSize;
    }

    public long Depth()
    {
        return this.depth;
    }

    public long Width()
    {
        return this.width;
    }

    public long Height()
    {
        return this.height;
    }

    public long Margin()
    {
        return this.margin;
    }

    public ReadOnlyCollection<long> Indices()
    {
        return this.indices;
    }

    public long BaseValue()
    {
        return this.baseValue;
    }

    public long Limit()
    {
        return this.limit;
    }

    public long Bias()
    {
        return this.bias;
    }

    /// <summary>
    /// Name is the only value exposed as a property; every other value uses a method.
    /// </summary>
    public string Name
    {
        get
        {
            return this.name;
        }
    }

    public FieldPolicy Policy()
    {
        return this.policy;
    }

    public long Minimum()
    {
        return this.minimum;
    }

    public long Maximum()
    {
        return this.maximum;
    }

    public long Threshold()
    {
        return this.threshold;
    }

    public long Budget()
    {
        return this.budget;
    }

    public long Quota()
    {
        return this.quota;
    }

    public string Label()
    {
        return this.label;
    }

    public long Serial()
    {
        return this.serial;
    }

    public Resolver Resolver()
    {
        return this.resolver;
    }

    public Loader Loader()
    {
        return this.loader;
    }

    public string Description()
    {
        return this.description;
    }

    public long Extent()
    {
        return this.extent;
    }

    /// <summary>
    /// Parses the stored versionText field. ParsedFormatVersion does the same for text read from
    /// the tree, and the two calls differ only in the number passed as the second argument.
    /// </summary>
    public Version ParsedVersion()
    {
        return TypeSizes.ParseVersion(this.VersionText(), 1);
    }

    public string VersionText()
    {
        return this.versionText;
    }

    /// <summary>
    /// True when the tree under Root holds a PrimaryTag key. The answer is worked out on each call,
    /// not stored.
    /// </summary>
    public bool HasPrimaryTag()
    {
        return this.HasKey(NodeKey.PrimaryTag);
    }

    public Version ParsedFormatVersion()
    {
        return TypeSizes.ParseVersion(this.FormatVersionText(), 2);
    }

    /// <summary>
    /// Unlike VersionText, this is not a stored field: it is looked up in the current tree on every
    /// call, so it changes if SetRoot installs a different root.
    /// </summary>
    public string FormatVersionText()
    {
        return this.GetKeyText(NodeKey.FormatVersion);
    }

    /// <summary>
    /// Wraps MemoryApi.ReadNode in a new NodeGetter on each call, and lets the generic
    /// NodeLookup.HasKey search from Root with it.
    /// </summary>
    private bool HasKey(NodeKey key)
    {
        return NodeLookup.HasKey<TreeNode, NodeKey>(this.Root(), key, new NodeLookup.NodeGetter<TreeNode, NodeKey>(MemoryApi.ReadNode));
    }

    /// <summary>
    /// Follows the same lookup path as HasKey, but asks NodeLookup.GetText for the key's text
    /// instead of its presence.
    /// </summary>
    private string GetKeyText(NodeKey key)
    {
        return NodeLookup.GetText<TreeNode, NodeKey>(this.Root(), key, new NodeLookup.NodeGetter<TreeNode, NodeKey>(MemoryApi.ReadNode));
    }
}

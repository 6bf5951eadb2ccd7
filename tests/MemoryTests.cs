using Xunit;

public unsafe class MemoryTests
{
    [Fact]
    public void CheckedCopyCopiesBytes() {
        byte* source = stackalloc byte[] { 1, 2, 3, 4 };
        byte* destination = stackalloc byte[4];
        Module1.CopyMemoryChecked(destination, 4ul, source, 4ul);
        Assert.Equal(4, destination[3]);
    }
}

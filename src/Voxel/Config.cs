namespace Voxel
{
	public static class Config
	{
		/// <summary>
		/// chunk 的宽度
		/// </summary>
		public static int ChunkX = 16;
	}

	public static class RenderManager
	{
		/// <summary>
		/// 设备的等级
		/// </summary>
		public static int ComputeLevel = 0;
	}
}

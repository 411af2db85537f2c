using UnityEngine;
using Xunit;

public class SceneToolTests : SceneTest
{
	[Fact]
	public void Orbit_camera_turns_until_pressed_and_follows_drags()
	{
		Transform camera = Find("Camera").transform;
		Quaternion start = camera.rotation;
		Run("wait 1");
		Assert.NotEqual(start, camera.rotation);
		Run("press Camera true");
		Quaternion pressed = camera.rotation;
		Run("wait 1");
		Assert.Equal(pressed, camera.rotation);
		Run("drag Camera 10 50");
		Assert.NotEqual(pressed, camera.rotation);
		Assert.Equal(10f, camera.position.x, 3);
		Assert.Equal(0f, camera.position.y, 3);
	}

	[Fact]
	public void Outline_camera_follows_its_target()
	{
		Camera outline = Get<Camera>("OutlineCamera");
		Camera target = Get<Camera>("Camera");
		Assert.Equal(1 << 8, outline.cullingMask);
		Assert.Equal("Outline", outline.replacementShader.name);
		Assert.True(outline.rect == target.rect);
		target.rect = new Rect(0, 0, 1, 1);
		target.orthographicSize = 10;
		Run("wait 0.1");
		Assert.True(outline.rect == target.rect);
		Assert.Equal(10.5f, outline.orthographicSize, 3);
	}

	[Fact]
	public void SetEnable_flips_an_object()
	{
		GameObject view = Find("FinishView");
		Run("click FinishView/OK");
		Assert.False(view.active);
		Get<SetEnable>("FinishView/OK").Set(view);
		Assert.True(view.active);
	}

	[Fact]
	public void Render_queue_is_set_on_an_own_material_destroyed_with_the_object()
	{
		Renderer renderer = Get<Renderer>("Effect");
		Assert.Equal(3000, renderer.material.renderQueue);
		Material own = renderer.material;
		Object.Destroy(Find("Effect"));
		Assert.True(own == null);
	}

	[Fact]
	public void Children_are_found_by_name_condition_and_path()
	{
		Transform root = Program.Root.transform;
		Transform on = FindchildWithCondition.Instance.FindChild(root, "OnLabel");
		Assert.Equal("Scene/Settings/Dialog/Main/Table/Sounds/Sprite/OnLabel", FindchildWithCondition.Instance.GetPath(on));
		Transform label = FindchildWithCondition.Instance.FindChild(root, "Label", t => t.GetComponent<UILabel>().text == "通知");
		Assert.Equal("Scene/Settings/Dialog/Main/Table/Notification/Label", FindchildWithCondition.Instance.GetPath(label));
	}

	[Fact]
	public void Singleton_is_the_scenes_else_a_new_one()
	{
		CallAndroidHelper made = MonoSingleton<CallAndroidHelper>.instance;
		Assert.Equal("Singleton of CallAndroidHelper", made.name);
		Engine.Clear();
		CallAndroidHelper placed = new GameObject("Helper", typeof(CallAndroidHelper)).GetComponent<CallAndroidHelper>();
		Assert.Same(placed, MonoSingleton<CallAndroidHelper>.instance);
	}
}

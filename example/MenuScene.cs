using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The menu scene, built in code as loading it in the engine would: its objects and components,
/// the serialized fields that join them, and the listeners set on its buttons.
/// </summary>
public class MenuScene
{
    public readonly List<GameObject> objects = new List<GameObject>();
    public readonly TakeDailyQuestWindow takeWindow;
    public readonly CompleteDailyQuestWindow completeWindow;
    public readonly Button takeRewardButton;
    public readonly DailyQuestPanel panel;
    public readonly Button panelButton;
    public readonly ObjectFactory factory;
    public readonly Transform map;

    // The images and texts that each window or item shows.
    private readonly Dictionary<MonoBehaviour, List<Component>> parts = new Dictionary<MonoBehaviour, List<Component>>();

    public MenuScene()
    {
        New("DailyQuestManager").AddComponent<DailyQuestManager>().maxDailyQuestCount = 3;

        GameObject sounder = New("Sounder");
        sounder.AddComponent<AudioSource>();
        sounder.AddComponent<Sounder>();

        GeneralUIController generalUI = New("GeneralUI").AddComponent<GeneralUIController>();
        completeWindow = Window<CompleteDailyQuestWindow>("CompleteDailyQuestWindow");
        Set(generalUI, "completeDailyQuestWindow", completeWindow);
        takeRewardButton = ClickableButton("TakeRewardButton", completeWindow.TakeReward, () => completeWindow.gameObject.SetActive(false));

        Menu.MenuViewController menu = New("Menu").AddComponent<Menu.MenuViewController>();
        takeWindow = Window<TakeDailyQuestWindow>("TakeDailyQuestWindow");
        panel = Window<DailyQuestPanel>("DailyQuestPanel");
        panel.items = Enumerable.Range(1, 3).Select(i => Window<DailyQuestUIItem>("DailyQuestItem" + i)).ToList();
        Set(menu, "takeDailyQuestWindow", takeWindow);
        Set(menu, "dailyQuestPanel", panel);
        panelButton = ClickableButton("DailyQuestButton", () => panel.gameObject.SetActive(true));

        factory = New("ObjectFactory").AddComponent<ObjectFactory>();
        factory.height = 0.5f;
        map = New("Map").transform;
    }

    /// <summary>
    /// Sends a message, such as Start or OnApplicationQuit, to every object of the scene.
    /// </summary>
    public void Send(string message)
    {
        objects.ForEach(o => o.SendMessage(message));
    }

    /// <summary>
    /// What a window or item shows: each image's sprite and each text, after its field's name.
    /// </summary>
    public string Describe(MonoBehaviour shower)
    {
        return string.Join(", ", parts[shower].Select(p => p.gameObject.name + " " + (p is Text text ? text.text : ((Image)p).sprite?.name)));
    }

    private GameObject New(string name)
    {
        var gameObject = new GameObject(name);
        objects.Add(gameObject);
        return gameObject;
    }

    /// <summary>
    /// An inactive object with the component, and an object of its own for each Image or Text
    /// field of the component.
    /// </summary>
    private T Window<T>(string name) where T : MonoBehaviour
    {
        GameObject window = New(name);
        window.SetActive(false);
        T shower = window.AddComponent<T>();
        parts[shower] = new List<Component>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
        {
            if (field.FieldType == typeof(Image) || field.FieldType == typeof(Text))
            {
                GameObject part = New(field.Name);
                part.transform.SetParent(window.transform);
                Component shown = part.AddComponent(field.FieldType);
                field.SetValue(shower, shown);
                parts[shower].Add(shown);
            }
        }
        return shower;
    }

    private Button ClickableButton(string name, params Action[] listeners)
    {
        GameObject gameObject = New(name);
        var button = gameObject.AddComponent<Button>();
        gameObject.AddComponent<Clickable>();
        listeners.ToList().ForEach(button.onClick.AddListener);
        return button;
    }

    private static void Set(MonoBehaviour owner, string field, object value)
    {
        owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, value);
    }
}
